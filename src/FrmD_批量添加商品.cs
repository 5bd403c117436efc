/*
 * A dialog for adding goods in bulk that, when it loads, shows only the tab for the current
 * operation type (_strType) and pre-fills the quantity, batch number and price boxes. Set_Dgv
 * hands it the caller's grid and an integer tax rate, which are kept in fields. The Load handler
 * shrinks the tab strip and narrows the form, sets every quantity box to 1, then calls do_初始化窗口显示.
 * That method takes the current goods, unit, batch and customer fields and fills the matching tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;


namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 加载进销存界面的datagridView 相关信息
        /// </summary>
        /// <param name="dgv"></param>
        public void Set_Dgv(ref DataGridView dgv, decimal deci_税率_整数值)
        {
            // The grid is passed by ref but only copied into the field, so this method never
            // reassigns the caller's variable.
            this._dgv_Main = dgv;
            this._deci_税率_整数值 = deci_税率_整数值;
        }

        public FrmD_批量添加商品()
        {
            // Set before InitializeComponent, so the flag already holds true while the designer
            // code runs.
            _IS清空商品ID为空 = true;
            InitializeComponent();
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FrmD_批量添加商品_Load(object sender, EventArgs e)
        {
            #region 设值
            {
                // The tab control is shrunk to 1x1, and the form is narrowed by the width of the
                // outbound price box.
                this.tab_Main.Size = new Size(1, 1);
                this.Width = this.Width - txt_单价_出库.Width;

                //数据绑定
                this.txt_数量_出库.Text = this.txt_数量_调库.Text = this.txt_数量_入库.Text = this.txt_数量_订单.Text = "1";
            }
            #endregion

            // Runs after the quantity boxes are set to 1, so the focused quantity box already
            // holds that default.
            do_初始化窗口显示();
        }

        /// <summary>
        /// 窗口显示初始化
        /// </summary>
        private void do_初始化窗口显示()
        {
            #region 入库、退货、报损报溢、其他出入库
            if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.采购退货 || _strType == en_操作类型.报溢
                || _strType == en_操作类型.报损 || _strType == en_操作类型.其他出入库_出库 || _strType == en_操作类型.其他出入库_入库)
            {
                // With no current batch record, the batch box is cleared.
                this.txt_批号_入库.Text = (_oNowLib != null) ? _oNowLib.批号 : "";

                if (_strType == en_操作类型.采购退货 || _strType == en_操作类型.报溢 || _strType == en_操作类型.报损
                    || _strType == en_操作类型.其他出入库_出库 || _strType == en_操作类型.其他出入库_入库)
                {
                    if (_oNowLib != null)
                    {
                        // Returns, loss, overflow and other in/out operations take the current
                        // batch's purchase price, converted to the chosen unit. With no batch, the
                        // price box keeps its value.
                        this.txt_进价_入库.Text = CommFun.Get单位进价(_oGoods.ID, _oNowLib.进价, _oGoodsUnit.ID).ToString("f" + CommVar.ShowFloatNum);
                    }
                }
                else
                {
                    // Only purchase inbound reaches here; it prices from the goods and unit
                    // records.
                    this.txt_进价_入库.Text = CommFun.Get单位进价(_oGoods, _oGoodsUnit).ToString("f" + CommVar.ShowFloatNum);
                }

                if (_strType == en_操作类型.报损 || _strType == en_操作类型.其他出入库_出库)
                {
                    // Loss and other outbound operations hide the price and batch fields, though
                    // they were filled above.
                    this.lb_进价_入库.Visible = this.lb_批号_入库.Visible = this.txt_进价_入库.Visible = this.txt_批号_入库.Visible = false;
                }

                this.tabItem_采购入库.Visible = true;
                this.txt_数量_入库.Focus();

                // When editing the purchase price is forbidden, the box is disabled, so the price
                // filled above stays fixed.
                if (_strType == en_操作类型.采购入库 && CommVar.IS禁止修改进价)
                {
                    this.txt_进价_入库.Enabled = false;
                }
            }
            #endregion

            #region 销售出库、销售退货
            if (_strType == en_操作类型.销售出库 || _strType == en_操作类型.销售退货)
            {
                string sGoodsID = (_oGoods != null) ? _oGoods.ID.ToString() : "";
                decimal deci_单价 = 0;

                // Without gift-sale permission, both sale-type radio buttons are locked.
                if (!CommVar.Check权限(Enum_权限.赠品销售))
                {
                    this.rb_赠品销售.Enabled = this.rb_正常销售.Enabled = false;
                }

                if (_strType == en_操作类型.销售出库)
                {
                    // With no base unit found, the return skips the rest of the method, so no tab
                    // is made visible.
                    o_GoodsUnit oUnit = (o_GoodsUnit)CommFun.Get_商品基础单位(sGoodsID);
                    if (oUnit == null)
                    {
                        MessageBox.Show("未找到该商品的单位信息！");
                        return;
                    }

                    DataSet ds = (DataSet)new db_Marketing().Get_部分资料ByCustomerID(CommVar.CurConsumerID, oUnit.商品ID, oUnit.单位, CommVar.CurDate);

                    if (ds != null)
                    {
                        _dt_特价策略 = ds.Tables[0];
                        // A special-price result takes the price from the first row and locks the
                        // price box, because the special price outranks the normal unit price.
                        deci_单价 = CommFun.ToDecimal(ds.Tables[0].Rows[0]["特价"]);
                        this.lb_特价.Visible = true;
                        this.txt_单价_出库.Enabled = false;
                        this.txt_数量_出库.SelectAll();
                    }
                }

                //业务要求：特价策略的特价优先于单价状态中的单价
                if (_dt_特价策略 == null)
                {
                    // A known customer gets its customer-specific price. Otherwise the unit's sale
                    // price is used.
                    if (_sCustomerID != "" && sGoodsID != "")
                    {
                        o_Customer o = (o_Customer)DB组织结构.Get_客户信息(_sCustomerID);
                        deci_单价 = CommFun.Get_客户商品单价(o, sGoodsID, _oGoodsUnit.ID);
                    }
                    else if (_oGoods != null && _oGoodsUnit != null)
                    {
                        deci_单价 = _oGoodsUnit.售价;
                    }
                }

                // Example: price 12.50 with ShowFloatNum 2 formats as "12.50", and trimming
                // trailing zeros shows "12.5". A price of zero or less passes an empty string to
                // ToDecimal.
                this.txt_单价_出库.Text = CommFun.去除尾零(CommFun.ToDecimal((deci_单价 > 0) ? deci_单价.ToString("f" + CommVar.ShowFloatNum) : "")).ToString();

                if (!CommVar.Check权限(Enum_权限.修改销售单价))
                {
                    // ReadOnly keeps the text visible. Clearing TabStop keeps Tab presses from
                    // stopping on the locked box.
                    this.txt_单价_出库.ReadOnly = true;
                    this.txt_单价_出库.TabStop = false;
                }

                this.tabItem_销售出库.Visible = true;
                this.txt_数量_出库.Focus();
            }
            #endregion

            #region 调库
            // Stock transfer fills no prices. It only shows its tab and focuses the quantity box.
            if (_strType == en_操作类型.调库)
            {
                this.tabItem_调库.Visible = true;
                this.txt_数量_调库.Focus();
            }
            #endregion

            #region 订单
            if (_strType == en_操作类型.采购订单 || _strType == en_操作类型.销售订单)
            {
                if (_strType == en_操作类型.采购订单)
                {
                    // A purchase order is priced like purchase inbound, from goods and unit.
                    this.txt_价格_订单.Text = CommFun.Get单位进价(_oGoods, _oGoodsUnit).ToString("f" + CommVar.ShowFloatNum);
                }

                if (_strType == en_操作类型.销售订单)
                {
                    string sGoodsID = (_oGoods != null) ? _oGoods.ID.ToString() : "";
                    decimal deci_价格 = 0;

                    if (_sCustomerID != "" && sGoodsID != "")
                    {
                        o_Customer o = (o_Customer)DB组织结构.Get_客户信息(_sCustomerID);
                        deci_价格 = CommFun.Get_客户商品单价(o, sGoodsID, _oGoodsUnit.ID);
                    }
                    else if (_oGoods != null && _oGoodsUnit != null)
                    {
                        deci_价格 = _oGoodsUnit.售价;
                    }

                    // A sales order writes the same price to the outbound and order price boxes,
                    // unlike sales outbound. A price of zero or less leaves both empty, and
                    // trailing zeros are not trimmed.
                    this.txt_单价_出库.Text = (deci_价格 > 0) ? deci_价格.ToString("f" + CommVar.ShowFloatNum) : "";
                    this.txt_价格_订单.Text = (deci_价格 > 0) ? deci_价格.ToString("f" + CommVar.ShowFloatNum) : "";
                }

                this.tabItem_订单.Visible = true;
                this.txt_数量_订单.Focus();
            }
            #endregion
        }
    }
}
