/*
 * Event handlers for the customer-record dialog: OK closes the dialog only after a successful
 * save, the category button fills the category from a tree picker, the customer type drives the
 * discount shown, and adding a type is gated by a permission flag. In entry modes the opening
 * receivable is mirrored into the receivable box as it is typed.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// 输入顾客档案
    /// </summary>
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 查看、修改时期初应收额是否可用
        /// </summary>
        private bool is期初应收额可用 = false;

        #region 事件
        /// <summary>
        /// DialogResult is set only when Save returns true, so a failed save keeps the dialog open
        /// for correction.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
                this.DialogResult = DialogResult.OK;
        }

        private void FrmD_InputCustomer_Shown(object sender, EventArgs e)
        {
            txt_顾客名称.Focus();
        }

        /// <summary>
        /// 勾选的项用红字标出
        /// </summary>
        private void chk_已停用_CheckedChanged(object sender, EventArgs e)
        {
            // The cast assumes this handler is attached only to CheckBox controls.
            CheckBox chk = (CheckBox)sender;
            chk.ForeColor = chk.Checked ? System.Drawing.Color.Red : System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// 选择顾客分类
        /// </summary>
        private void btn_分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectCustomerTree frm = new FrmD_SelectCustomerTree();
            // Cancelling the picker leaves the previously chosen category number and text
            // unchanged.
            if (frm.ShowDialog() != DialogResult.OK) return;
            _CustomerTreeNumber = frm._oCustomerTree.分类编号;
            _CustomerTreeText = frm._CustomerTreeName;
            txt_分类.Text = _CustomerTreeText;
        }

        /// <summary>
        /// 新增时应收额即期初应收额
        /// </summary>
        private void txt_期初应收额_TextChanged(object sender, EventArgs e)
        {
            // Only in "新增" or "录入" mode; otherwise the loaded receivable is kept as is.
            if (_strOperatorType == "新增" || _strOperatorType == "录入")
                txt_应收额.Text = txt_期初应收额.Text;
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            txt_拼音码.Text = Utils.GetPYShorthand(txt_顾客名称.Text);
        }

        /// <summary>
        /// 显示所选顾客类型的折扣
        /// </summary>
        private void cb_顾客类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue, such as with an empty list, clears the discount text.
            Parameters.o_CustomerType o = cb_顾客类型.SelectedValue == null ? null
                : (Parameters.o_CustomerType)Parameters.biz_CustomerType.Query_oByID(cb_顾客类型.SelectedValue.ToString());
            txt_折扣.Text = o == null ? "" : o.折扣.ToString();
        }

        /// <summary>
        /// 新增顾客类型(须有顾客类型编辑权)并选中它
        /// </summary>
        private void btn_顾客类型_Click(object sender, EventArgs e)
        {
            if (!_IsHave_顾客类型编辑权)
            {
                MessageBox.Show("没有顾客类型编辑权", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            FrmD_InputCustomerType frm = new FrmD_InputCustomerType();
            frm._strOperatorType = "增加";
            if (frm.ShowDialog() != DialogResult.OK) return;
            // Items are reloaded first so the new type exists in the list before it is selected by
            // the ID found via its name; with no match the selection is left alone.
            cb_顾客类型.InitItems();
            Parameters.os_CustomerType os = (Parameters.os_CustomerType)Parameters.biz_CustomerType.Query_osByCond(" and 类型名称=" + Parameters.db_Common.Str(frm._oCustomerType.类型名称));
            if (os.objs.Length > 0) cb_顾客类型.SelectedValue = os.objs[0].顾客类型ID;
        }
        #endregion
    }
}
