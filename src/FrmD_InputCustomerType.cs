/*
 * Dialog for adding or editing one o_CustomerType record; the caller sets _strOperatorType and,
 * for "修改", _oCustomerType before showing it. On load ShowTexts checks these two fields and fills
 * the boxes, showing 折扣 as a percentage. The OK button runs Save, which checks the input, rejects
 * a 类型名称 already used by another record, rebuilds _oCustomerType from the boxes and passes it to
 * biz_CustomerType.Add or Modify. Key handlers move focus between the three visible boxes with
 * Return, Down and Up.
 */
using System;
using System.Windows.Forms;

using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_InputCustomerType : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Compared only against "增加" and "修改". A blank value makes ShowTexts disable the form. Any
        /// other value passes the checks, but Save then calls neither Add nor Modify and reports
        /// failure.
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// Input when editing, and the result after Save, which replaces it with a new object built
        /// from the boxes. On an add, this code does not set its 顾客类型ID.
        /// </summary>
        public o_CustomerType _oCustomerType = null;
        string _strObjectName = "顾客类型";

        public FrmD_InputCustomerType()
        {
            InitializeComponent();
        }

        private void FrmD_InputCustomerType_Load(object sender, EventArgs e)
        {
            ShowTexts();
        }

        private void ShowTexts()
        {
            lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "[出错]没有指定操作类型。";
                panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = this._strOperatorType + this._strObjectName + "信息";
            if (_strOperatorType == "修改")//如果是修改
            {
                if (_oCustomerType == null)
                {
                    this.lb_Msg.Text = "[出错]传入的数据是空数据。";
                    panel_Main.Enabled = false;
                    return;
                }
            }
            // Filled whenever an object is given, so an add can start from prefilled values. The
            // stored 折扣 is a fraction shown as a percent, so 0.85 becomes "85.00".
            if (_oCustomerType != null)
            {
                this.txt_顾客类型ID.Text = _oCustomerType.顾客类型ID.ToString();
                this.txt_类型名称.Text = _oCustomerType.类型名称.ToString();
                this.txt_备注.Text = _oCustomerType.备注;
                this.txt_折扣.Text = (_oCustomerType.折扣 * 100).ToString("0.00");
            }
        }

        private bool Save()
        {
            string strCond = "";
            string strField = "";
            bool isSuccess = false;
            os_CustomerType os = null;

            #region("检查输入项")
            if (this.txt_类型名称.Text.Trim() == "")
            {
                MessageBox.Show("类型名称为必填项", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_类型名称.Focus();
                return false;
            }
            if (this.txt_折扣.Text.Trim() == "" )
            {
                MessageBox.Show("折扣必填写", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_折扣.Focus();
                return false;
            }
            // 折扣 is typed as a percent. Values above 1000 and exactly 0 are refused; blank text
            // was already caught above.
            if (Frame.DataType.strToDecimal(this.txt_折扣.Text) > 1000)
            {
                MessageBox.Show("折扣不能大于1000%");
                this.txt_折扣.SelectAll();
                this.txt_折扣.Focus();
                return false;
            }
            if (Frame.DataType.strToDecimal(this.txt_折扣.Text) == 0)
            {
                MessageBox.Show("折扣不能为0", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_折扣.SelectAll();
                this.txt_折扣.Focus();
                return false;
            }

            // Single quotes are doubled so a name such as a'b stays one quoted literal. When
            // editing, the record's own ID is excluded, so keeping its current name does not count
            // as a duplicate.
            strCond = " and 类型名称='" + this.txt_类型名称.Text.Trim().Replace("'", "''") + "'";
            if (this._strOperatorType == "修改")
            {
                strCond = strCond + " and 顾客类型ID<>" + (this.txt_顾客类型ID.Text == "" ? int.MinValue.ToString() : this.txt_顾客类型ID.Text);
            }
            os = (os_CustomerType)biz_CustomerType.Query_osByCond(strCond);
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                MessageBox.Show("该类型名称已经存在", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_类型名称.Focus();
                return false;
            }
            #endregion

            #region("保存")
            // A fresh object is built, so fields not set below keep their defaults. strField
            // records which field is being converted so the catch can name it.
            this._oCustomerType = new o_CustomerType();
            try
            {
                if (this._strOperatorType == "修改")
                {
                    strField = "顾客类型ID";
                    _oCustomerType.顾客类型ID = int.Parse(this.txt_顾客类型ID.Text == "" ? int.MinValue.ToString() : this.txt_顾客类型ID.Text.Trim());
                }
                strField = "类型名称";
                _oCustomerType.类型名称 = this.txt_类型名称.Text;
                strField = "折扣";
                // Turns the percent back into a fraction: "85" becomes 0.85.
                _oCustomerType.折扣 = Frame.DataType.strToDecimal(this.txt_折扣.Text.Trim()) / 100;
                strField = "备注";
                _oCustomerType.备注 = this.txt_备注.Text;
            }
            catch
            {
                MessageBox.Show(strField + "格式不正确");
                return false;
            }

            // The operator type picks Add or Modify. A false result from either shows the failure
            // message and keeps the dialog open.
            isSuccess = false;
            if (this._strOperatorType == "增加")
                isSuccess = biz_CustomerType.Add(this._oCustomerType);
            if (this._strOperatorType == "修改")
                isSuccess = biz_CustomerType.Modify(this._oCustomerType);
            if (isSuccess)
                return true;

            MessageBox.Show(this._strOperatorType + "失败。");
            return false;
            #endregion
        }

        private void txt_折扣_TextChanged(object sender, EventArgs e)
        {
            decimal deci_折扣 = 0;

            // A negative reading resets the box to "0". Assigning Text raises this handler again
            // for the new text.
            deci_折扣 = DataType.decimal_from_obj(txt_折扣.Text);
            if (deci_折扣 < 0)
            {
                this.txt_折扣.Text = "0";
            }
            if (this.txt_折扣.Text.Trim().Contains("-"))
            {
                deci_折扣 = (-1) * deci_折扣;
                this.txt_折扣.Text = deci_折扣.ToString("0.00");
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            
            // btn_Ok has DialogResult None, so the dialog closes only when Save returns true. A
            // failed check leaves it open for correction.
            if (Save())
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void txt_类型名称_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Down moves forward to 折扣 with its text selected, so typing replaces the
            // old value.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                this.txt_折扣.SelectAll();
                this.txt_折扣.Focus();
            }
        }

        private void txt_折扣_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                this.txt_备注.SelectAll();
                this.txt_备注.Focus();
            }
            else if (e.KeyCode == Keys.Up)
            {
                this.txt_类型名称.SelectAll();
                this.txt_类型名称.Focus();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the last box submits through btn_Ok, running the same Save path as a
            // click.
            if (e.KeyCode == Keys.Return)
                this.btn_Ok.PerformClick ();
            else if (e.KeyCode == Keys.Up)
            {
                this.txt_折扣.SelectAll();
                this.txt_折扣.Focus();
            }
        }
    }
}
