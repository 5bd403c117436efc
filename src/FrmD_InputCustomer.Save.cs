/*
 * Save checks the customer dialog's input and copies it into _oCustomer, then adds a new customer
 * record or updates the existing one through biz_Customer, depending on _strOperatorType. The
 * checks run in a fixed order: the name is required, then name, phone and barcode are looked up
 * for duplicates, then the default payment type is reconciled with the allow-debt checkbox. Only
 * after that are the fields converted, with strField tracking which one is being processed so a
 * conversion failure can name it. The Leave handler fills in the pinyin shorthand and trims the
 * name when focus leaves the name box.
 */
using System.Windows.Forms;
using System;
using Common;
using Parameters;
using Frame;
using RightManage;
using DevComponents.DotNetBar;
namespace Common
{
    /// <summary>
    /// 功能：录入顾客信息
    /// </summary>
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// 录入/修改
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            string strWhere = "";
            os_Customer os = null;
            // Both edit modes make the duplicate queries skip the customer's own ID and make Save
            // assign ID before calling Update.
            bool isEdit = _strOperatorType == "修改" || _strOperatorType == "修改商品顾客";
            // An empty _str顾客ID becomes int.MinValue, so the "ID<>" clause and Convert.ToInt32
            // still get numeric text.
            string strID = _str顾客ID == "" ? int.MinValue.ToString() : _str顾客ID;

            if (txt_顾客名称.Text.Trim() == "")
            {
                MessageBox.Show("顾客名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_顾客名称.Focus();
                return false;
            }
            // Single quotes are doubled to keep the name inside the SQL literal, e.g. O'Neil
            // becomes CustomerName='O''Neil'.
            strWhere = "CustomerName='" + txt_顾客名称.Text.Trim().Replace("'", "''") + "'";
            if (isEdit)//修改时排除自身
            {
                // Excluding the record's own ID stops an unchanged name from matching itself
                // during an edit.
                strWhere = strWhere + " and ID<>" + strID;
            }
            os = (os_Customer)DropDownFillData.ReadObjectData(strWhere);
            // A duplicate name only triggers a warning, and choosing OK continues the save.
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                if (MessageBox.Show("已存在相同名称的顾客，是否继续" + _strOperatorType, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    return false;
                }
            }

            // The phone duplicate check runs only when a phone number was entered, and the user
            // can still choose to continue.
            if (txt_联系电话.Text.Trim() != "")
            {
                strWhere = "PhoneNum='" + txt_联系电话.Text.Trim().Replace("'", "''") + "'";
                if (isEdit)
                {
                    strWhere = strWhere + " and ID<>" + strID;
                }
                os = (os_Customer)DropDownFillData.ReadObjectData(strWhere);
                if (os != null && os.objs != null && os.objs.Length > 0)
                {
                    if (MessageBox.Show("已存在相同联系电话的顾客，是否继续" + _strOperatorType, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                    {
                        return false;
                    }
                }
            }

            // A duplicate barcode always blocks the save, with no option to continue.
            if (txt_条码.Text.Trim() != "")
            {
                strWhere = "Barcode='" + txt_条码.Text.Trim().Replace("'", "''") + "'";
                if (isEdit)
                {
                    strWhere = strWhere + " and ID<>" + strID;
                }
                os = (os_Customer)DropDownFillData.ReadObjectData(strWhere);
                if (os != null && os.objs != null && os.objs.Length > 0)
                {
                    MessageBox.Show("已存在相同条码的顾客", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            if (DataType.int_from_obj(cb_默认付款方式.SelectedValue) == (int)EnmuCustomerPayType.欠款 && !chk_是否允许欠款.Checked)
            {
                if (MessageBox.Show("默认付款方式为赊账，是否允许该顾客欠款？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    cb_默认付款方式.Focus();
                    return false;
                }
                chk_是否允许欠款.Checked = true;
            }

            // strField must be set before each conversion, because the catch block reports
            // whatever field name it holds last.
            string strField = "";
            // An existing _oCustomer is reused, so any property not assigned below keeps its
            // earlier value.
            if (_oCustomer == null)
            {
                _oCustomer = new o_Customer();
            }
            try
            {
                _oCustomer.IsScore = chk_是否积分.Checked ? 1 : 0;
                if (isEdit)
                {
                    strField = "顾客ID";
                    _oCustomer.ID = Convert.ToInt32(strID);
                }
                strField = "顾客名称";
                _oCustomer.CustomerName = txt_顾客名称.Text;
                // An empty pinyin box is filled from the name and upper-cased here, while the
                // Leave handler fills it without changing case.
                if (txt_拼音码.Text == "")
                {
                    string strPY = Utils.GetPYShorthand(txt_顾客名称.Text);
                    txt_拼音码.Text = strPY.ToUpper();
                }
                strField = "拼音码";
                _oCustomer.PYShorthand = txt_拼音码.Text;
                strField = "条码";
                _oCustomer.Barcode = txt_条码.Text;
                strField = "证件号码";
                _oCustomer.IDNumber = txt_证件号码.Text;
                strField = "顾客类型";
                if (cb_顾客类型.SelectedItem != null)
                {
                    _oCustomer.CustomerType = Convert.ToInt32(cb_顾客类型.SelectedValue);
                }
                strField = "生日";
                // An empty date box becomes DateTime.MinValue, and a non-empty date before
                // 1900-01-01 throws into the catch, which shows "生日格式不正确".
                _oCustomer.Birthday = Convert.ToDateTime(dtp_生日.Text == "" ? DateTime.MinValue.ToString("yyyy-MM-dd") : dtp_生日.Text);
                if (_oCustomer.Birthday < Convert.ToDateTime("1900-01-01") && dtp_生日.Text != "")
                {
                    throw new Exception();
                }
                strField = "开户日期";
                _oCustomer.OpeningDate = Convert.ToDateTime(dtp_开户日期.Text == "" ? DateTime.MinValue.ToString("yyyy-MM-dd") : dtp_开户日期.Text);
                if (_oCustomer.OpeningDate < Convert.ToDateTime("1900-01-01") && dtp_开户日期.Text != "")
                {
                    throw new Exception();
                }
                strField = "联系电话";
                _oCustomer.PhoneNum = txt_联系电话.Text;
                strField = "顾客地址";
                _oCustomer.CustomerAddress = txt_顾客地址.Text;
                strField = "期初应收额";
                // Convert.ToDecimal throws on empty or non-numeric text, so a blank amount is
                // reported as a format error for this field.
                _oCustomer.InitialReceivable = Convert.ToDecimal(txt_期初应收额.Text);
                strField = "欠款限额";
                _oCustomer.CreditLimit = Convert.ToDecimal(txt_欠款限额.Text);
                strField = "是否允许欠款";
                _oCustomer.IsAllowDebt = chk_是否允许欠款.Checked ? 1 : 0;
                strField = "默认顾客";
                // IsDefault is set to 1 only when the label has text, and it is never reset to 0
                // here.
                if (lb_默认顾客.Text != "")
                {
                    _oCustomer.IsDefault = 1;
                }
                strField = "顾客备注";
                _oCustomer.Note = txt_顾客备注.Text;
                strField = "停用";
                _oCustomer.IsStop = chk_已停用.Checked ? 1 : 0;
                strField = "上级编号";
                _oCustomer.ParentCode = _CustomerTreeNumber;
                strField = "选定价格";
                // The pricing mode is stored as the selected index in text form, e.g. "2", or "-1"
                // when nothing is selected.
                _oCustomer.PricingMode = cb_选定价格.SelectedIndex.ToString();
                strField = "传真";
                _oCustomer.Fax = txt_传真.Text;
                strField = "Email";
                _oCustomer.Email = txt_Email.Text;
                strField = "QQ";
                _oCustomer.QQ = txt_QQ.Text;
                strField = "联系电话2";
                _oCustomer.Phone2 = txt_联系电话2.Text;
                strField = "默认业务员";
                _oCustomer.DefaultSaler = Convert.ToString(cb_默认业务员.SelectedValue);
                strField = "默认付款方式";
                _oCustomer.DefaultPayType = Convert.ToInt32(cb_默认付款方式.SelectedValue);
                strField = "联系人";
                _oCustomer.ContactName = txt_联系人.Text.Trim();
            }
            catch
            {
                MessageDialogForm.Show(strField + "格式不正确");
                return false;
            }

            bool isSuccess = false;
            // For new records, CustomerID and CardNo both copy the barcode, and Add returns the
            // new key through rid, which is written back into ID.
            if (_strOperatorType == "新增" || _strOperatorType == "录入" || _strOperatorType == "新增商品顾客")
            {
                _oCustomer.CustomerID = _oCustomer.Barcode;
                _oCustomer.CardNo = _oCustomer.Barcode;
                int rid = 0;
                isSuccess = biz_Customer.Add(_oCustomer, ref rid);
                if (!isSuccess)
                {
                    MessageDialogForm.Show(_strOperatorType + "顾客档案出错");
                    return false;
                }
                _oCustomer.ID = rid;
            }
            // The update uses "ID" as the key, which was set from strID earlier in the method.
            if (isEdit)
            {
                isSuccess = biz_Customer.Update(_oCustomer, "ID");
                if (!isSuccess)
                {
                    MessageDialogForm.Show("修改顾客档案出错");
                    return false;
                }
            }
            // If _strOperatorType matches neither the add modes nor the edit modes, isSuccess
            // stays false.
            return isSuccess;
        }

        #region 顾客信息录入
        /// <summary>
        /// Filling the pinyin here only when the box is empty keeps any code the user typed by
        /// hand, and the name is trimmed after it is read.
        /// </summary>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            if (txt_拼音码.Text == "")
            {
                txt_拼音码.Text = Utils.GetPYShorthand(txt_顾客名称.Text);
            }
            txt_顾客名称.Text = txt_顾客名称.Text.Trim();
        }
        #endregion
    }
}
