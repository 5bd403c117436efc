/*
 * Fills one new sales line in the goods grid from a goods record, an optional stock-batch record,
 * a unit price and a quantity. Add_NewRow_销售 appends the row, numbers it through set_销售序号, writes
 * price, subtotal, tax, batch and points cells, then appends custom goods fields. When the
 * gift-sale option is checked, the price is forced to 0, so every amount becomes 0, and the row is
 * greyed out and read-only.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
using RightManage;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// dgv中新增一行
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="oGoods"></param>
        /// <param name="oNowLib"></param>
        /// <param name="deci_卖价"></param>
        /// <param name="deci_数量"></param>
        void Add_NewRow_销售(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量)
        {
            if (oGoods == null)
            {
                return;
            }
            dgv_Main.Rows.Add();
            // The new row is taken as the second-to-last row, which assumes the grid keeps its
            // trailing placeholder row for new input.
            DataGridViewRow rowData = dgv_Main.Rows[dgv_Main.Rows.Count - 2];
            rowData.Cells["dgv_ch_col_empty"].Value = "";
            if (rb_赠品销售.Checked)
            {
                // Gift rows get sequence 0 instead of a running number, and zeroing the price here
                // also zeroes the subtotal, tax and amount cells below.
                rowData.Cells["dgv_ch_col_xuhao"].Value = 0;
                deci_卖价 = 0;
            }
            else
            {
                set_销售序号(dgv_Main, rowData.Index);
            }
            rowData.Cells["dgv_ch_col_spbh"].Value = oGoods.ID;
            rowData.Cells["dgv_ch_col_shangpinmingcheng"].Value = oGoods.品名;
            rowData.Cells["dgv_ch_col_guige"].Value = oGoods.规格;
            rowData.Cells["dgv_ch_col_danwei"].Value = this._oGoodsUnit;
            o_GoodsType oGoodsType = biz_GoodsType.Query_oByCond("分类编号=" + db_Common.Str(oGoods.商品分类编码));
            rowData.Cells["dgv_ch_col_xianshangshuliang"].Value = "0";
            rowData.Cells["dgv_ch_col_hanshuibiaozhi"].Value = oGoods.税务分类编号;
            rowData.Cells["dgv_ch_col_shangpinleixing"].Value = oGoodsType;
            // Uses the ID from the first row of the special-price strategy table, or 0 when no
            // table is loaded.
            int rebatePriceStgID = _dt_特价策略 != null ? Convert.ToInt32(_dt_特价策略.Rows[0]["ID"]) : 0;
            rowData.Cells["dgv_ch_col_zhekoulv"].Value = rebatePriceStgID;
            if (this.rb_赠品销售.Checked)
            {
                rowData.Cells["dgv_ch_col_danjia"].Value = 0;
            }
            else
            {
                rowData.Cells["dgv_ch_col_danjia"].Value = deci_卖价;
            }
            rowData.Cells["dgv_ch_col_shuilv"].Value = this._deci_税率_整数值;
            // For example, a price of 10 and a quantity of 3 give a subtotal of 30.00, and at a
            // tax rate of 13 the tax is 10*3*13/100 = 3.900, rounded to three places.
            decimal deci_小计 = Math.Round(deci_卖价 * deci_数量, 2);
            rowData.Cells["dgv_ch_col_xiaoji"].Value = deci_小计;
            decimal deci_税额 = Math.Round(deci_卖价 * deci_数量 * this._deci_税率_整数值 / 100, 3);
            rowData.Cells["dgv_ch_col_shuie"].Value = deci_税额;
            rowData.Cells["dgv_ch_col_pihao"].Value = oNowLib == null ? "" : oNowLib.批号;
            rowData.Cells["dgv_ch_col_shengchanriqi"].Value = oNowLib == null ? "" : oNowLib.生产日期;
            rowData.Cells["dgv_ch_col_dangqianshuliang"].Value = oNowLib == null ? 0 : oNowLib.数量;
            // Without a stock record, the batch, date, quantity and shelf-life cells stay empty or
            // 0 and no warehouse is set.
            o_Lib oLib = oNowLib == null ? null : this.get_Lib(oNowLib.仓库ID.ToString());
            rowData.Cells["dgv_ch_col_kuwei"].Value = oLib;
            rowData.Cells["dgv_ch_col_ziduanshu"].Value = dgv_Main.Columns.Count - 15;
            rowData.Cells["dgv_ch_col_baozhiqi"].Value = oNowLib == null ? 0 : oNowLib.保质期;
            rowData.Cells["dgv_ch_col_laibeizhushu"].Value = oGoods.来郝;
            rowData.Cells["dgv_ch_col_dianji"].Value = oGoods.串码;
            rowData.Cells["dgv_ch_col_hsj"].Value = deci_卖价;
            // Unlike the subtotal, this amount is not rounded.
            rowData.Cells["dgv_ch_col_hsje"].Value = deci_数量 * deci_卖价;
            // A price of 50 with a points amount of 10 gives 5; a points amount of 0 gives 1,
            // which avoids dividing by zero.
            rowData.Cells["dgv_ch_col_score"].Value = (oGoods.积分金额 == 0 ? 1 : deci_卖价 / (decimal)oGoods.积分金额);//把折扣的值给换算成积分的类型
            if (rb_赠品销售.Checked)
            {
                rowData.DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                rowData.ReadOnly = true;
                rowData.Cells["dgv_ch_col_score"].Value = 0;
            }
            add_商品资料自定义字段(ref dgv_Main, oGoods, rowData);
        }

        /// <summary>
        /// 设置销售单的序列号是从1开始的，和前一栏的数字+1
        /// </summary>
        /// <param name="dgv_Main"></param>
        void set_销售序号(DataGridView dgv_Main, int index)
        {
            if (index < 1)
            {
                dgv_Main.Rows[index].Cells["dgv_ch_col_xuhao"].Value = 1;
                return;
            }
            // A missing previous value converts to 0, so a row after a gift row (sequence 0) gets
            // 1.
            int iNO = Convert.ToInt32(dgv_Main.Rows[index - 1].Cells["dgv_ch_col_xuhao"].Value);
            //如果是第二行开始，那么和上一行的值+1
            dgv_Main.Rows[index].Cells["dgv_ch_col_xuhao"].Value = iNO + 1;
        }
    }
}
