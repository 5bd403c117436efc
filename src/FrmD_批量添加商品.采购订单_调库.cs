/*
 * Fills a product grid in the batch-add dialog with one row per goods item, in two variants: a
 * purchase-order row priced from a given purchase price, and a stock-transfer row priced from a
 * current-stock record. Both methods append a row and write to it by index, copy goods fields into
 * cells named by Manager_Field, check the unit through Manager_Goods.Get_GoodsUnit on the unit
 * combo cell, and finish with add_商品资料自定义字段. Barcode, unit name and pack come from the shared
 * field _oGoodsUnit, not from the looked-up unit, so that field must be set before either method
 * runs. Optional columns are written only when the grid contains them.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 批量添加商品
    /// </summary>
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region 公共方法

        #region Add_NewRow_采购订单
        /// <summary>
        ///  添加行(采购订单)
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="oGoods"></param>
        /// <param name="deci_进价"></param>
        /// <param name="deci_数量"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Add_NewRow_采购订单(ref DataGridView dgv_Main, Parameters.o_Goods oGoods, decimal deci_进价, decimal deci_数量)
        {
            // A null goods item adds nothing and shows no message.
            if (oGoods != null)
            {
                foreach (DataGridViewRow item in dgv_Main.Rows)
                {
                    if (item.IsNewRow)
                    {
                        continue;
                    }
                    // Compares each existing row's number cell, as text, with the goods ID, so a
                    // product can appear only once; on a match nothing is added.
                    if (Convert.ToString(item.Cells[Manager_Field.o_Goods.s_No].Value) == oGoods.ID.ToString())
                    {
                        Notification.Show("已经有该条数据！");
                        return;
                    }
                }
                dgv_Main.Rows.Add();
                // Worked example: with 3 data rows plus the placeholder, Count is 5 after Add and
                // index 3 is the row just added.
                DataGridViewRow dgv_Row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];//由于最后一行为NRD，这里处理为倒数第2行
                dgv_Row.Cells[Manager_Field.o_Goods.s_No].Value = oGoods.ID;
                dgv_Row.Cells[Manager_Field.o_Goods.s_Name].Value = oGoods.品名;
                dgv_Row.Cells[Manager_Field.o_Goods.s_Spec].Value = oGoods.规格;
                // The barcode comes from _oGoodsUnit, not from oGoods.
                dgv_Row.Cells[Manager_Field.o_Goods.s_BarCode].Value = _oGoodsUnit.条码;
                if (dgv_Main.Columns.Contains(Manager_Field.o_Goods.s_Place))
                {
                    dgv_Row.Cells[Manager_Field.o_Goods.s_Place].Value = oGoods.产地;
                }
                if (dgv_Main.Columns.Contains(Manager_Field.o_Goods.s_Brand))
                {
                    dgv_Row.Cells[Manager_Field.o_Goods.s_Brand].Value = oGoods.品牌;
                }
                DataGridViewComboBoxCell dgvccb = (DataGridViewComboBoxCell)dgv_Row.Cells[Manager_Field.o_Goods.s_GoodsUnitName];
                Parameters.o_GoodsUnit oGoodsUnit = (Parameters.o_GoodsUnit)Manager_Goods.Get_GoodsUnit(dgvccb, oGoods.ID.ToString());
                // On a null unit the row already added stays in the grid with only the goods
                // fields filled, and no price, quantity or custom fields.
                if (oGoodsUnit == null)
                {
                    Notification.Show("该商品所在行的 单位 为空值，请选择商品单位！");
                    return;
                }
                // The looked-up oGoodsUnit only decides whether to go on; the cell is filled from
                // _oGoodsUnit.
                dgv_Row.Cells[Manager_Field.o_Goods.s_GoodsUnitName].Value = _oGoodsUnit.单位;
                dgv_Row.Cells[Manager_Field.o_Goods.s_Price].Value = deci_进价;
                dgv_Row.Cells[Manager_Field.o_Goods.s_Num].Value = deci_数量;
                // Amount is price times quantity, e.g. 12.5 × 4 = 50.
                dgv_Row.Cells[Manager_Field.o_Goods.s_Amount].Value = deci_进价 * deci_数量;
                //
                add_商品资料自定义字段(ref dgv_Main, oGoods, dgv_Row);
            }
        }

        #endregion

        #region Add_NewRow_调库
        /// <summary>
        ///  添加行(调库)
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="oGoods"></param>
        /// <param name="oNowLib"></param>
        /// <param name="deci_数量"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Add_NewRow_调库(ref DataGridView dgv_Main, Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib, decimal deci_数量)
        {
            // This variant has no duplicate check, so the same goods item can be added more than
            // once.
            if (oGoods == null)
            {
                return;
            }
            dgv_Main.Rows.Add();
            DataGridViewRow dgv_Row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];//由于最后一行为NRD，这里处理为倒数第2行
            // The current stock quantity is written only when a stock record is given and the grid
            // has that column.
            if (oNowLib != null)
            {
                if (dgv_Main.Columns.Contains(Manager_Field.o_NowLib.s_NowNum))
                {
                    dgv_Row.Cells[Manager_Field.o_NowLib.s_NowNum].Value = oNowLib.数量;
                }
            }
            dgv_Row.Cells[Manager_Field.o_Goods.s_No].Value = oGoods.ID;
            dgv_Row.Cells[Manager_Field.o_Goods.s_Name].Value = oGoods.品名;
            dgv_Row.Cells[Manager_Field.o_Goods.s_Spec].Value = oGoods.规格;
            dgv_Row.Cells[Manager_Field.o_Goods.s_BarCode].Value = _oGoodsUnit.条码;
            if (dgv_Main.Columns.Contains(Manager_Field.o_Goods.s_Brand))
            {
                dgv_Row.Cells[Manager_Field.o_Goods.s_Brand].Value = oGoods.品牌;
            }
            if (dgv_Main.Columns.Contains(Manager_Field.o_Goods.s_Place))
            {
                dgv_Row.Cells[Manager_Field.o_Goods.s_Place].Value = oGoods.产地;
            }
            DataGridViewComboBoxCell dgvccb = (DataGridViewComboBoxCell)dgv_Row.Cells[Manager_Field.o_Goods.s_GoodsUnitName];
            Parameters.o_GoodsUnit oGoodsUnit = (Parameters.o_GoodsUnit)Manager_Goods.Get_GoodsUnit(dgvccb, oGoods.ID.ToString());
            if (oGoodsUnit == null)
            {
                Notification.Show("该商品所在行的 单位 为空值，请选择商品单位！");
                return;
            }
            dgv_Row.Cells[Manager_Field.o_Goods.s_GoodsUnitName].Value = _oGoodsUnit.单位;
            // Written without a column check, so the grid must have the pack column.
            dgv_Row.Cells[Manager_Field.o_Goods.s_Pack].Value = _oGoodsUnit.小单位换算率;

            if (oNowLib != null)
            {
                // The transfer unit price is the stock cost price converted for _oGoodsUnit's unit
                // name by Get_UnitPrice; the raw cost price goes to its own column.
                decimal deci_单价 = Manager_Goods.Get_UnitPrice(oNowLib.商品ID.ToString(), oNowLib.进价, _oGoodsUnit.单位);
                if (dgv_Main.Columns.Contains(Manager_Field.o_NowLib.s_CostPrice))
                {
                    dgv_Row.Cells[Manager_Field.o_NowLib.s_CostPrice].Value = oNowLib.进价;
                }
                if (dgv_Main.Columns.Contains(Manager_Field.o_Goods.s_Price))
                {
                    dgv_Row.Cells[Manager_Field.o_Goods.s_Price].Value = deci_单价; //调拨单价
                }
                // Quantity and amount are set only inside this branch, so a row without a stock
                // record has no price, quantity or amount.
                if (dgv_Main.Columns.Contains(Manager_Field.o_Goods.s_Num))
                {
                    dgv_Row.Cells[Manager_Field.o_Goods.s_Num].Value = deci_数量; //数量 
                }
                if (dgv_Main.Columns.Contains(Manager_Field.o_Goods.s_Amount))
                {
                    // Amount uses the converted unit price, not the cost price.
                    dgv_Row.Cells[Manager_Field.o_Goods.s_Amount].Value = deci_单价 * deci_数量;
                }
                if (dgv_Main.Columns.Contains(Manager_Field.o_NowLib.s_BatchNo))
                {
                    dgv_Row.Cells[Manager_Field.o_NowLib.s_BatchNo].Value = oNowLib.批号;
                }
                if (dgv_Main.Columns.Contains(Manager_Field.o_NowLib.s_ProduceDate))
                {
                    dgv_Row.Cells[Manager_Field.o_NowLib.s_ProduceDate].Value = oNowLib.生产日期;
                }
                if (dgv_Main.Columns.Contains(Manager_Field.o_Goods.s_ChequeDate))
                {
                    dgv_Row.Cells[Manager_Field.o_Goods.s_ChequeDate].Value = oNowLib.有效期止;
                }
                if (dgv_Main.Columns.Contains(Manager_Field.o_NowLib.s_StoreID))
                {
                    dgv_Row.Cells[Manager_Field.o_NowLib.s_StoreID].Value = oNowLib.仓库ID;
                }
            }
            //
            add_商品资料自定义字段(ref dgv_Main, oGoods, dgv_Row);
        }
        #endregion
        #endregion
    }
}
