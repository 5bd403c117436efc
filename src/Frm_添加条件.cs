/*
 * Dialog that collects one filter condition: an operator picked in cb_符号 and a value typed in
 * txt_条件值, checked against the column's data type before the form closes with OK. Setting DataType
 * calls set控件数据类型, which rebuilds the operator list and input mode, and btn_Ok_Click checks the
 * value by the same type plus the format field. Choosing 为空 makes the value box read-only.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Text.RegularExpressions;

namespace Common
{
    public partial class Frm_添加条件 : Frame.FrmBaseDialog
    {
        public Frm_添加条件()
        {
            InitializeComponent();
        }
        void set控件数据类型()
        {
            // Clearing drops the designer's full list, so a type matched by no branch leaves the
            // combo empty and OK then refuses with no operator selected.
            this.cb_符号.Items.Clear();

            if (_DataType == typeof(Decimal) || _DataType == typeof(Int32))
            {
                this.cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.decimalType;
            }
            else if (_DataType == typeof(String))
            {
                this.cb_符号.Items.AddRange(new object[] { 等于, 不等于, Like, 开头, 包含 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.stringType;
            }
            else if (_DataType == typeof(DateTime))
            {
                this.cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                // Dates use plain text input; their checking is done in btn_Ok_Click.
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.stringType;
            }

        }
      void btn_Ok_Click(object sender, EventArgs e)
        {
          // SelectedIndex is -1 when nothing is chosen.
          if (this.cb_符号.SelectedIndex < 0)
          {
              MessageBox.Show("没有选择符号！");
              return;
          }

          if (_DataType == typeof(Decimal) || _DataType == typeof(Int32))
          {
              try
              {
                  // Only the exception matters; string columns get no check at all.
                  decimal.Parse(txt_条件值.Text);
              }
              catch
              {
                  MessageBox.Show("条件值格式错误！");
                  return;
              }
          }
          else if (_DataType == typeof(DateTime))
          {
              try
              {
                  string re = @"((19|2[0-9])[0-9]{2}[-/](0?[13578]|1[02])[-/](0?[1-9]|[12][0-9]|3[01]))|((19|2[0-9])[0-9]{2}[-/](0?[469]|11)[-/](0?[1-9]|[12][0-9]|30))|((19|2[0-9])[0-9]{2}[-/](0?2)[-/](0?[1-9]|1[0-9]|2[0-8]))|((((19|2[0-9])(04|08|[2468][048]|[13579][26]))|(2000))[-/](0?2)[-/]29)";
                  // Time-bearing formats swap in an hh:mm pattern; IsMatch is unanchored, so a
                  // match anywhere in the text passes.
                  if (format == "yyyy-mm-dd hh:mm:ss" || format == "yyyy/mm/dd hh:mm:ss" || format == "hh:mm:ss")
                      re = @"\d{2}:\d{2}(:\d{2})*";
                  if (!Regex.IsMatch(txt_条件值.Text, re))
                      throw new Exception("条件值格式错误！");
                  DateTime.Parse(txt_条件值.Text);

                  if (format == "yyyy-mm-dd hh:mm:ss" || format == "yyyy/mm/dd hh:mm:ss" || format == "hh:mm:ss")
                  {
                      // Time formats need a colon; other formats need a hyphen and no colon, so
                      // slash-separated dates fail even after matching the regex.
                      if (!txt_条件值.Text.Contains(":"))
                          throw new Exception("条件值格式错误！");
                  }
                  else if (!txt_条件值.Text.Contains("-") || txt_条件值.Text.Contains(":"))
                      throw new Exception("条件值格式错误！");
              }
              catch
              {
                  // Every failure, including the explicit throws above, lands here.
                  if (format == "yyyy-mm-dd hh:mm:ss" || format == "yyyy/mm/dd hh:mm:ss" || format == "hh:mm:ss")
                      MessageBox.Show("不是日期时间格式！");
                  else
                      MessageBox.Show("条件值格式错误！");
                  return;
              }
          }

          // btn_Ok has DialogResult None, so OK is set only after validation passes.
          this.DialogResult = DialogResult.OK;
          this.Close();
        }

        private void cb_符号_SelectedValueChanged(object sender, EventArgs e)
        {

            if (cb_符号.Text != "为空")
            {
                txt_条件值.ReadOnly = false;
                return; 
            }
            txt_条件值.ReadOnly = true;     
        }
    }
}
