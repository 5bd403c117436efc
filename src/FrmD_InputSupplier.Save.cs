/*
 * Copies the supplier dialog's fields into a supplier object and saves it. The object that was
 * already loaded is reused if there is one. The operator type decides whether the record is added
 * or modified, and on success the saved object is kept for later saves.
 */
using System.Windows.Forms;
using Frame;
using Common;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// 新增或修改供应商; 名称必填, 拼音码为空时由名称生成
        /// </summary>
        private bool Save()
        {
            // A blank or whitespace-only name stops the save: a message is shown, the name field
            // gets focus, and nothing is written.
            if (txt_名称.Text.Trim() == "")
            {
                lb_Msg.Text = "*名称不能为空!";
                txt_名称.Focus();
                return false;
            }
            if (txt_拼音码.Text.Trim() == "")
                txt_拼音码.Text = Utils.GetPYShorthand(txt_名称.Text);

            // Reusing the loaded supplier lets Modify act on that same record; null yields a new
            // object.
            Parameters.o_Supplier o = _oSupplier ?? new Parameters.o_Supplier();
            o.st_Name = txt_名称.Text.Trim();
            o.Py_Code = txt_拼音码.Text.Trim();
            o.ID_SupplierType = txt_供应商分类.Text;
            o.st_Address = txt_地址.Text;
            o.st_Contact = txt_联系人.Text;
            o.st_Mobile = txt_联系电话.Text;
            o.ID_Mobile = txt_联系电话2.Text;
            o.st_Fax = txt_传真.Text;
            o.st_TaxNO = txt_税号.Text;
            o.st_BankNO = txt_帐号.Text;
            o.st_Remark = txt_供应商备注.Text;
            o.ID_PayType = DataType.int_from_obj(cb_默认付款方式.SelectedValue);
            // The checkbox means stopped, so its value is inverted: checked gives Be_Active 0.
            o.Be_Active = chk_已停用.Checked ? 0 : 1;
            o.Be_Default = chk_默认供应商.Checked ? 1 : 0;

            bool b;
            if (_strOperatorType == RightManage.clsOperatorType.InsertRecord)
            {
                // The opening payable is set only on insert, and the current amount starts equal
                // to it; for example, 500 gives both fields 500.
                o.fl_PriorAmount = DataType.strToDecimal(txt_期初应付额.Text);
                o.fl_Amount = o.fl_PriorAmount;
                b = Parameters.biz_Supplier.Add(o);
            }
            else
                b = Parameters.biz_Supplier.Modify(o);
            if (b) _oSupplier = o;
            return b;
        }
    }
}
