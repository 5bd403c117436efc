/*
 * Declares part of a dialog form: the text boxes, labels, check boxes, combo boxes and tab
 * controls for one supplier record, plus the record object, an operator-type string and an ID
 * string that other parts of the class read and write. Its Dispose override releases the
 * designer's component container before the base dialog's own disposal runs.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// Designer container for non-visual components; it can be null, so Dispose checks it
        /// before use.
        /// </summary>
        private IContainer components;
        private Label lb_Msg;
        private TextNumBox txt_拼音码;
        private Label lb_拼音码;
        private Label lb_名称;
        private TextNumBox txt_名称;
        private Label lb_地址;
        private TextNumBox txt_地址;
        private Label lb_联系人;
        private TextNumBox txt_联系人;
        private Label lb_联系电话;
        private TextNumBox txt_联系电话;
        private TextNumBox txt_供应商备注;
        private Label lb_供应商备注;
        private Label lb_应付额;
        private TextNumBox txt_应付额;
        private Label lb_期初应付额;
        private TextNumBox txt_期初应付额;
        private CheckBox chk_已停用;
        private CheckBox chk_默认供应商;
        private Label lb_供应商分类;
        private MyComboBox txt_供应商分类;
        private Label label3;
        private Label label2;
        private btn_SmallDoc btn_小资料;
        private TextNumBox txt_税号;
        private TextNumBox txt_帐号;
        private Label label5;
        private Label label4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_供应商资料;
        private DevComponents.DotNetBar.TabItem tabItem_供应商资料;
        private Label lb_预付款;
        private TextNumBox txt_预付款;
        private Label label7;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private Label label8;
        private TextNumBox txt_联系电话2;
        private Label label9;
        private Label label1;
        private TextNumBox txt_传真;
        private MyPayTypeCombox cb_默认付款方式;

        public string _strOperatorType = ""; //新增 ADD or //编辑 Edit

        /// <summary>
        /// Starts as a new instance, so the field is non-null from construction onward.
        /// </summary>
        public o_Supplier _oSupplier = new o_Supplier();

        /// <summary>
        /// Empty by default.
        /// </summary>
        string ID_供应商 = "";

        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal and only if it exists; the base
            // Dispose call below runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
