/*
 * Part of a dialog form, holding the form's control fields and its own cleanup. The control fields
 * lay out a DotNetBar tab control with four tab items, each on its own panel of labels and numeric
 * text boxes, plus two radio buttons. Alongside them sit public fields for goods, stock, unit and
 * customer data, and private fields for a tax rate, a DataTable, a keyboard-toggle flag with its
 * saved input box, and a grid.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System.Data;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region  窗体加载计时器 实例变量

        /// <summary>
        /// Holds designer-created components. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.Label lb_进价_入库;
        private Frame.TextNumBox txt_进价_入库;
        private System.Windows.Forms.Label lb_数量_入库;
        private Frame.TextNumBox txt_数量_入库;
        private System.Windows.Forms.Label lb_批号_入库;
        private Frame.TextNumBox txt_批号_入库;
        private DevComponents.DotNetBar.TabItem tabItem_采购入库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private Frame.TextNumBox txt_数量_调库;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.TabItem tabItem_调库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_单价_出库;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_数量_出库;
        private DevComponents.DotNetBar.TabItem tabItem_销售出库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_订单;
        private System.Windows.Forms.Label label4;
        private Frame.TextNumBox txt_价格_订单;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_数量_订单;
        private System.Windows.Forms.Label lb_特价;
        private RadioButton rb_赠品销售;
        private RadioButton rb_正常销售;

        /// <summary>
        /// Unlike the private control fields above, these public fields can be assigned by any code
        /// holding a reference to the form.
        /// </summary>
        public en_操作类型 _strType;
        public o_Goods _oGoods;
        public o_NowLib _oNowLib;
        public o_GoodsUnit _oGoodsUnit;
        public bool _is_领料出库_退货模式;
        public bool _IS清空商品ID为空;
        public string _sCustomerID;
        public Int32 _int_仓库ID_其他入库;
        private decimal _deci_税率_整数值;
        private DataTable _dt_特价策略;
        private bool is_键盘切换赠品;
        private TextNumBox 键盘切换赠品前输入框;
        private DataGridView _dgv_Main;


        #endregion 窗体加载计时器 实例变量

        #region 窗体关闭
        
        protected override void Dispose(bool disposing)
        {
            // A false disposing comes from the finalizer path, where other managed objects must
            // not be touched. The null check covers a form with no container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both paths, so the base form always frees its own resources.
            base.Dispose(disposing);
        }

        #endregion 窗体关闭





    }
}
