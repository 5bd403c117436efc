/*
 * Fills the customer dialog's controls from the operator type in _strOperatorType and the customer
 * in _oCustomer. ShowTexts first checks the mode: it hides panel_Main and stops when the mode is
 * blank, or when 查看 or 修改 has no customer. It then copies the customer's fields into text boxes,
 * check boxes and combos, and applies overrides for 新增 and read-only rules for the initial
 * receivable. Last, it derives the discount text from the selected customer type. Later blocks
 * overwrite earlier ones, so the order of the blocks matters.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.Editors;
namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        private void ShowTexts()
        {
            this.lb_Msg.Text = "";
            // A blank or whitespace-only mode shows nothing; only the message label is cleared
            // before returning.
            if (this._strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "";
                this.panel_Main.Visible = false;
                return;
            }
            this.lb_Caption.Text = this._strObjectName + "-" + this._strOperatorType;

            // 查看 and 修改 need an existing customer, while 新增 may go on with a null _oCustomer and
            // fill only the defaults further down.
            if (this._strOperatorType == "查看" || this._strOperatorType == "修改")
            {
                if (this._oCustomer == null)
                {
                    this.lb_Msg.Text = "";
                    this.panel_Main.Visible = false;
                    return;
                }
            }

            if (this._oCustomer != null)
            {
                // This writes to the shared customer object itself, so in 新增 mode the
                // default-customer branch below is never taken.
                if (this._strOperatorType == "新增")
                    this._oCustomer.IsDefault = 0;
                if (this._oCustomer.IsDefault == 1)
                {
                    this.lb_默认顾客.Text = "默认顾客不允许修改名称";
                    this.chk_是否积分.Checked = false;
                }
                else
                {
                    this.lb_默认顾客.Text = "";
                    this.chk_是否积分.Checked = this._oCustomer.IsScore == 1 ? true : false;
                }
                this._str顾客ID = this._oCustomer.ID.ToString();
                this.txt_顾客名称.Text = this._oCustomer.CustomerName.ToString();
                if (this._strOperatorType == "")
                    this.txt_拼音码.Text = "";
                else
                    this.txt_拼音码.Text = this._oCustomer.PYShorthand.ToString();
                this.txt_条码.Text = this._oCustomer.Barcode.ToString();
                this.txt_证件号码.Text = this._oCustomer.IDNumber.ToString();
                this.cb_顾客类型.SelectedValue = this._oCustomer.CustomerType;
                // DateTime.MinValue marks a missing birthday and is shown as empty text.
                this.dtp_生日.Text = this._oCustomer.Birthday != DateTime.MinValue ? this._oCustomer.Birthday.ToString() : "";
                this.dtp_开户日期.Text = this._oCustomer.OpeningDate.ToString();
                this.txt_联系电话.Text = this._oCustomer.PhoneNum.ToString();
                this.txt_顾客地址.Text = this._oCustomer.CustomerAddress.ToString();
                // Point and balance fields are filled only in these three modes; in 新增 mode these
                // boxes keep whatever they already held.
                if (this._strOperatorType == "查看" || this._strOperatorType == "修改" || this._strOperatorType == "修改商品顾客")
                {
                    this.txt_积分.Text = this._oCustomer._IPoints.ToString();
                    this.txt_期初应收额.Text = this._oCustomer.InitialReceivable.ToString();
                    this.txt_欠款限额.Text = this._oCustomer.CreditLimit.ToString();
                    this.txt_累计积分.Text = this._oCustomer._DTotalPoints.ToString();
                    this.txt_累计消费金额.Text = this._oCustomer._DTotalConsume.ToString();
                    this.txt_应收额.Text = this._oCustomer._DReceivable.ToString();
                    this.txt_预收款.Text = this._oCustomer._DPrepayment.ToString();
                }
                this.chk_是否允许欠款.Checked = this._oCustomer.IsAllowDebt == 1 ? true : false;
                this.chk_已停用.Checked = this._oCustomer.IsStop == 1 ? true : false;
                this.txt_顾客备注.Text = this._oCustomer.Note.ToString();
                this.txt_分类.Text = this._CustomerTreeText;
                // PricingMode is converted to an int and used directly as the combo's item index.
                this.cb_选定价格.SelectedIndex = DataType.int_from_obj(this._oCustomer.PricingMode);
                this.txt_Email.Text = this._oCustomer.Email;
                this.txt_QQ.Text = this._oCustomer.QQ;
                this.txt_传真.Text = this._oCustomer.Fax;
                this.txt_联系电话2.Text = this._oCustomer.Phone2;
                this.cb_默认业务员.SelectedValue = this._oCustomer.DefaultSaler;
                this.cb_默认付款方式.SelectedValue = this._oCustomer.DefaultPayType;
                this.txt_联系人.Text = this._oCustomer.ContactName;
            }

            // These run after the customer copy, so they override it: in 新增 mode the opening date
            // becomes today and scoring is checked even if IsScore was 0.
            if (this._strOperatorType == "新增")
            {
                this.dtp_开户日期.Text = DateTime.Now.ToString("yyyy-MM-dd");
                this.chk_是否积分.Checked = true;
            }

            if (this._strOperatorType == "查看" || this._strOperatorType == "修改")
            {
                this.txt_期初应收额.ReadOnly = true;
                // The box is always read-only here; is期初应收额可用 only decides whether it is enabled
                // at all.
                this.txt_期初应收额.Enabled = is期初应收额可用;
                this.txt_期初应收额.TabStop = false;
            }

            // The discount comes from the customer type chosen at the SelectedValue assignment
            // above. If no type is selected or the lookup returns null, txt_折扣 keeps its current
            // text.
            Parameters.o_CustomerType tempType = null;
            if (cb_顾客类型.SelectedValue != null)
                tempType = (Parameters.o_CustomerType)Parameters.biz_CustomerType.Query_oByID(cb_顾客类型.SelectedValue.ToString());
            if (tempType != null)
            {
                decimal DRate = tempType.折扣;
                this.txt_折扣.Text = DRate.ToString("") + "";
            }
        }
    }
}
