/*
 * Provides a dialog that adds or edits one warehouse record. The caller sets _strOperatorType
 * ("添加" or "修改"), and optionally _oLib and _shopID, before showing the form. On load, the form
 * fills its controls through ShowTexts. The OK button runs Save, which validates the input,
 * rejects duplicate names and builds a fresh o_Lib from the controls. Save then passes that record
 * to biz_Lib.Add or biz_Lib.Modify, and on success the form closes with DialogResult.OK, so the
 * caller can read the saved record from _oLib.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.Editors;

using Frame;
using Parameters;
using Common.Properties;


namespace Common
{
    /// <summary>
    /// 仓库管理编辑框
    /// </summary>
    public class FrmD_InputLib : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Holds designer components and is disposed together with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_仓库名称 = new System.Windows.Forms.Label();
            this.txt_仓库名称 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_仓库图片 = new MyComboBox();
            this.仓库图片1 = new DevComponents.Editors.ComboItem();
            this.仓库图片2 = new DevComponents.Editors.ComboItem();
            this.仓库图片3 = new DevComponents.Editors.ComboItem();
            this.仓库图片4 = new DevComponents.Editors.ComboItem();
            this.仓库图片5 = new DevComponents.Editors.ComboItem();
            this.仓库图片6 = new DevComponents.Editors.ComboItem();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_门店 = new MyComboBox();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 193);
            this.panel_Bottom.Size = new System.Drawing.Size(389, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(108, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(6, 6);
            this.btn_Close.Size = new System.Drawing.Size(93, 29);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(276, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(389, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_已停用);
            this.panel_Main.Controls.Add(this.cb_门店);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.cb_仓库图片);
            this.panel_Main.Controls.Add(this.lb_仓库名称);
            this.panel_Main.Controls.Add(this.txt_仓库名称);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Size = new System.Drawing.Size(389, 244);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_仓库名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_仓库名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_仓库图片, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_门店, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_已停用, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(389, 40);
            this.lb_Caption.Text = "仓库编辑";
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_仓库名称
            // 
            this.lb_仓库名称.AutoSize = true;
            this.lb_仓库名称.Location = new System.Drawing.Point(22, 59);
            this.lb_仓库名称.Name = "lb_仓库名称";
            this.lb_仓库名称.Size = new System.Drawing.Size(35, 14);
            this.lb_仓库名称.TabIndex = 36;
            this.lb_仓库名称.Text = "名称";
            this.lb_仓库名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_仓库名称
            // 
            this.txt_仓库名称.allowDown = true;
            this.txt_仓库名称.allowEnter = true;
            this.txt_仓库名称.AllowNegative = true;
            this.txt_仓库名称.allowUp = true;
            // 
            // 
            // 
            this.txt_仓库名称.Border.Class = "TextBoxBorder";
            this.txt_仓库名称.DecimalPlaces = 0;
            this.txt_仓库名称.FocusHighlightEnabled = true;
            this.txt_仓库名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入单引号或双引号;
            this.txt_仓库名称.InputType = Frame.TextNumBox.enumInputType.Char;
            this.txt_仓库名称.Location = new System.Drawing.Point(77, 54);
            this.txt_仓库名称.MaxLength = 50;
            this.txt_仓库名称.Name = "txt_仓库名称";
            this.txt_仓库名称.Size = new System.Drawing.Size(280, 23);
            this.txt_仓库名称.TabIndex = 0;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.Location = new System.Drawing.Point(22, 167);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 38;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            // 
            // 
            // 
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入单引号或双引号;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.Char;
            this.txt_备注.Location = new System.Drawing.Point(77, 161);
            this.txt_备注.MaxLength = 25;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(226, 23);
            this.txt_备注.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 38;
            this.label1.Text = "图片";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_仓库图片
            // 
            this.cb_仓库图片.Add_Space = false;
            this.cb_仓库图片.allowDown = true;
            this.cb_仓库图片.allowEnter = true;
            this.cb_仓库图片.allowUp = true;
            this.cb_仓库图片.ContentType = EnumContentType.none;
            this.cb_仓库图片.DisplayMember = "Text";
            this.cb_仓库图片.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_仓库图片.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库图片.FormattingEnabled = true;
            this.cb_仓库图片.ItemHeight = 17;
            this.cb_仓库图片.Items.AddRange(new object[] {
            this.仓库图片1,
            this.仓库图片2,
            this.仓库图片3,
            this.仓库图片4,
            this.仓库图片5,
            this.仓库图片6});
            this.cb_仓库图片.Location = new System.Drawing.Point(77, 91);
            this.cb_仓库图片.Name = "cb_仓库图片";
            this.cb_仓库图片.option = "";
            this.cb_仓库图片.shopID = 0;
            this.cb_仓库图片.Size = new System.Drawing.Size(280, 23);
            this.cb_仓库图片.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_仓库图片.TabIndex = 40;
            // 
            // 仓库图片1
            // 
            this.仓库图片1.Image = global::Common.Properties.Resources.仓库图片1;
            this.仓库图片1.Text = "样式1";
            this.仓库图片1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 仓库图片2
            // 
            this.仓库图片2.Image = global::Common.Properties.Resources.仓库图片2;
            this.仓库图片2.Text = "样式2";
            this.仓库图片2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 仓库图片3
            // 
            this.仓库图片3.Image = global::Common.Properties.Resources.仓库图片3;
            this.仓库图片3.Text = "样式3";
            this.仓库图片3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 仓库图片4
            // 
            this.仓库图片4.Image = global::Common.Properties.Resources.仓库图片4;
            this.仓库图片4.Text = "样式4";
            this.仓库图片4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 仓库图片5
            // 
            this.仓库图片5.Image = global::Common.Properties.Resources.仓库图片5;
            this.仓库图片5.Text = "样式5";
            this.仓库图片5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 仓库图片6
            // 
            this.仓库图片6.Image = global::Common.Properties.Resources.仓库图片6;
            this.仓库图片6.Text = "样式6";
            this.仓库图片6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 41;
            this.label2.Text = "门店";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_门店
            // 
            this.cb_门店.Add_Space = false;
            this.cb_门店.allowDown = true;
            this.cb_门店.allowEnter = true;
            this.cb_门店.allowUp = true;
            this.cb_门店.ContentType = EnumContentType.shop;
            this.cb_门店.DisplayMember = "Text";
            this.cb_门店.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_门店.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_门店.FormattingEnabled = true;
            this.cb_门店.ItemHeight = 17;
            this.cb_门店.Location = new System.Drawing.Point(77, 20);
            this.cb_门店.Name = "cb_门店";
            this.cb_门店.option = "";
            this.cb_门店.shopID = 0;
            this.cb_门店.Size = new System.Drawing.Size(280, 23);
            this.cb_门店.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_门店.TabIndex = 74;
            // 
            // chk_已停用
            // 
            this.chk_已停用.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_已停用.Location = new System.Drawing.Point(309, 163);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(68, 18);
            this.chk_已停用.TabIndex = 75;
            this.chk_已停用.Text = "已停用";
            this.chk_已停用.UseVisualStyleBackColor = false;
            // 
            // FrmD_InputLib
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 284);
            this.KeyPreview = true;
            this.Name = "FrmD_InputLib";
            this.Text = "Frm_InputLib";
            this.Load += new System.EventHandler(this.FrmD_InputLib_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        Label lb_Msg;
        Label lb_仓库名称;
        private Frame.TextNumBox txt_仓库名称;
        private Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private Label label1;
        private MyComboBox cb_仓库图片;
        private ComboItem 仓库图片1;
        private ComboItem 仓库图片2;
        private ComboItem 仓库图片3;
        private ComboItem 仓库图片4;
        private ComboItem 仓库图片5;
        private ComboItem 仓库图片6;
        private Label label2;
        private MyComboBox cb_门店;
        private CheckBox chk_已停用;

        /// <summary>
        /// Must be set before Load; if it is blank, the main panel is disabled, and only "添加" or
        /// "修改" lead Save to a store call.
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// Holds the record to edit on input; after Save gets past validation it is replaced by a
        /// new object built from the controls.
        /// </summary>
        public Parameters.o_Lib _oLib;
        private string _strObjectName = "仓库";
        /// <summary>
        /// The edited record's ID as text, filled by ShowTexts; it stays empty when adding.
        /// </summary>
        private string str_仓库ID = "";
        /// <summary>
        /// Evaluated once when the form is constructed, not on each load.
        /// </summary>
        private bool is跨店管理权 = biz_Right.os_NowOperatorRights.HaveRight("仓库管理", "跨店管理");
        /// <summary>
        /// The store preselected on load; ShowTexts overrides it with the record's 门店ID when _oLib
        /// is set.
        /// </summary>
        public int _shopID;

        #region Constructor:构造函数

        public FrmD_InputLib()
        {
            InitializeComponent();
        }

        #endregion

        #region Load:加载

        private void FrmD_InputLib_Load(object sender, EventArgs e)
        {
            if (_oLib != null)
            {
                // Any non-null stock query result for this warehouse locks the store choice.
                os_NowLib nowLib = (Parameters.os_NowLib)Parameters.biz_NowLib.Query_osByCond("仓库ID = " + _oLib.仓库ID.ToString());
                if (nowLib != null)
                {
                    cb_门店.Enabled = false;
                }
            }

            // Defaults to the first picture; ShowTexts may pick another.
            cb_仓库图片.SelectedIndex = 0;
            cb_门店.SelectedValue = _shopID;

            // The combo is only hidden, so it keeps _shopID as its value and Save still reads the
            // store from it.
            if (!is跨店管理权)
            {
                cb_门店.Visible = false;
                label2.Visible = false;
            }

            ShowTexts();

            txt_仓库名称.SelectAll();
            txt_仓库名称.Focus();
            cb_仓库图片.ItemHeight = 50;
        }

        #endregion

        #region btn_Ok_Click:确定按钮

        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            // btn_Ok has DialogResult None, so the form stays open whenever Save returns false.
            if (Save())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        #region ShowTexts:用于在窗体显示原始的数据

        private void ShowTexts()
        {
            this.lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "未指定操作类型";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + _strObjectName + "信息";

            if (_strOperatorType == "修改" && _oLib == null)
            {
                this.lb_Msg.Text = "没有要修改的仓库数据";
                this.panel_Main.Enabled = false;
                return;
            }

            // Adding without a record keeps the defaults set in Load.
            if (_oLib == null)
            {
                return;
            }

            str_仓库ID = _oLib.仓库ID.ToString();
            txt_仓库名称.Text = _oLib.仓库名称.ToString();
            txt_备注.Text = _oLib.备注.ToString();

            int index = 0;
            int i = 0;
            // The last item whose text equals 图片编号 wins, and no match leaves index 0; for example,
            // "样式3" selects index 2.
            for (i = 0; i < cb_仓库图片.Items.Count; i++)
            {
                if (((ComboItem)cb_仓库图片.Items[i]).Text == _oLib.图片编号.ToString())
                {
                    index = i;
                }
            }
            cb_仓库图片.SelectedIndex = index;

            cb_门店.SelectedValue = _oLib.门店ID;
            // Only the value 1 counts as stopped.
            chk_已停用.Checked = (_oLib.已停用 == 1 ? true : false);
        }

        #endregion

        #region Save:执行保存操作

        private bool Save()
        {
            if (cb_门店.SelectedItem == null)
            {
                MessageBox.Show("请选择门店");
                return false;
            }

            if (txt_仓库名称.Text.Trim() == "")
            {
                MessageBox.Show("仓库名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_仓库名称.Focus();
                return false;
            }

            // Single quotes are doubled for the SQL literal, so A'B becomes 仓库名称='A''B'.
            string str_条件 = "仓库名称='" + txt_仓库名称.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == "修改")
            {
                // When editing, the record's own row is excluded so that keeping its name is not a
                // duplicate; an empty ID falls back to int.MinValue.
                str_条件 = str_条件 + " and 仓库ID <> " + (str_仓库ID == "" ? int.MinValue.ToString() : str_仓库ID);
            }

            os_Lib compareResult = (Parameters.os_Lib)biz_Lib.Query_osByCond(str_条件);
            if (compareResult != null && compareResult.objs != null && compareResult.objs.Length > 0)
            {
                MessageBox.Show("仓库名称已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_仓库名称.Focus();
                return false;
            }

            string step = "";
            // The record is rebuilt, so fields not assigned below are not carried over from the
            // original.
            _oLib = new Parameters.o_Lib();
            // step names the field being assigned, so a parse or cast failure reports which input
            // was bad.
            try
            {
                if (_strOperatorType == "修改")
                {
                    step = "仓库ID";
                    _oLib.仓库ID = int.Parse(str_仓库ID == "" ? int.MinValue.ToString() : str_仓库ID);
                }
                step = "仓库名称";
                _oLib.仓库名称 = txt_仓库名称.Text;
                step = "图片";
                _oLib.图片编号 = ((ComboItem)cb_仓库图片.SelectedItem).Text;
                step = "备注";
                _oLib.备注 = txt_备注.Text;
                step = "门店";
                // The store ID comes from the combo's value even when the combo is hidden.
                _oLib.门店ID = Frame.DataType.strToInt(cb_门店.SelectedValue.ToString());
                step = "已停用";
                _oLib.已停用 = chk_已停用.Checked ? 1 : 0;
            }
            catch
            {
                MessageBox.Show(step + "数据有误!");
                return false;
            }

            bool isOK = false;

            if (_strOperatorType == "添加")
            {
                isOK = biz_Lib.Add(_oLib);
            }
            if (_strOperatorType == "修改")
            {
                // A warehouse can be stopped only if the stock query returns no rows for it.
                if (_oLib.已停用 == 1)
                {
                    os_NowLib nowLib = (Parameters.os_NowLib)Parameters.biz_NowLib.Query_osByCond("仓库ID = " + _oLib.仓库ID);
                    if (nowLib != null && nowLib.objs != null && nowLib.objs.Length != 0)
                    {
                        MessageBox.Show("该仓库有库存，不能停用");
                        return false;
                    }
                }
                isOK = biz_Lib.Modify(_oLib);
            }
            // An operator type other than 添加 or 修改 leaves isOK false and lands here as well.
            if (!isOK)
            {
                MessageBox.Show(_strOperatorType + "仓库!");
                return false;
            }
            return isOK;
        }

        #endregion

        #region 事件:txt_仓库名称_KeyDown

        /// <summary>
        /// The Return key goes through the same Save path as clicking OK.
        /// </summary>
        private void txt_仓库名称_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        #endregion
    }
}
