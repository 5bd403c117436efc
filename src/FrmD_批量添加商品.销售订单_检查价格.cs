/*
 * Part of a batch add-goods dialog that puts goods rows into a sales-order grid, checks the sale
 * price before a sales-outbound entry is accepted, and keeps the sign of the entered quantity in
 * line with the operation type. The price checks run in order: an operation-type gate, a goods
 * check, a gift rule, a zero-price permission check and then a below-cost check. Each check
 * returns false at the first failure and shows a message. The quantity boxes' TextChanged handlers
 * all call one sign routine. Enter in the inbound fields moves focus forward, or clicks OK when
 * there is no field left to move to.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame;
using RightManage;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {

        #region 初始化

        #region 函数 - Add_NewRow

        /// <summary>
        /// 将商品按单位转换后,再加入列表
        /// </summary>
        /// <param name="oGoods"></param>
        /// <param name="deci_数量"></param>
        /// <param name="oNowLib"></param>
        /// <param name="deci_卖价"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_NewRow_销售订单(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib,
            decimal deci_卖价, decimal deci_数量)
        {
            // With no goods selected, no row is added and no message is shown.
            if (oGoods == null)
            {
                return;
            }

            // Goods are matched on the 商品编号 cell against oGoods.ID, so the grid never holds the
            // same goods twice, whatever unit or price was chosen.
            foreach (DataGridViewRow row_Old in dgv_Main.Rows)
            {
                if (row_Old.IsNewRow)
                {
                    continue;
                }

                // Convert.ToInt32 expects every committed row to hold a numeric id in this cell.
                if (Convert.ToInt32(row_Old.Cells["商品编号"].Value) != oGoods.ID)
                {
                    continue;
                }

                CommonMethod.ErrMsg("该商品已在列表中!");
                return;
            }

            dgv_Main.Rows.Add();
            // Rows.Add leaves the grid's trailing new-row placeholder at the end, so the added row
            // sits at RowCount - 2; this index only holds while the grid allows user-added rows.
            DataGridViewRow row = dgv_Main.Rows[dgv_Main.RowCount - 2];

            row.Cells["商品编号"].Value = oGoods.ID;
            row.Cells["商品名称"].Value = oGoods.品名;
            row.Cells["规格型号"].Value = oGoods.规格;
            row.Cells["产地"].Value = oGoods.产地;

            // Brand and barcode columns are optional in the grid layout, so they are filled only
            // when the grid has them.
            if (dgv_Main.Columns.Contains("品牌"))
            {
                row.Cells["品牌"].Value = oGoods.品牌;
            }

            if (dgv_Main.Columns.Contains("条码"))
            {
                row.Cells["条码"].Value = _oGoodsUnit.条码;
            }

            DataGridViewComboBoxCell cell_单位 =
                (DataGridViewComboBoxCell)row.Cells["单位"];
            // The unit record is looked up by goods id. When none is found the method stops here,
            // but the row already added above stays in the grid with only its basic fields filled.
            o_GoodsUnit oGoodsUnit = (o_GoodsUnit)db_GoodsUnit.get_o_GoodsUnit(oGoods.ID.ToString());
            if (oGoodsUnit == null)
            {
                CommonMethod.ErrMsg("商品单位资料有误!");
                return;
            }

            row.Cells["单位"].Value = _oGoodsUnit.ID;
            row.Cells["标准率"].Value = _oGoodsUnit.小单位换算率.ToString("0.####");
            row.Cells["最低售价"].Value = _oGoodsUnit.最低零售价.ToString("0.####");
            row.Cells["参考进价"].Value = _oGoodsUnit.进价.ToString("0.####");

            // The price is divided by the conversion rate before the unit price is derived; for
            // example 24 with a rate of 12 gives 2. A zero rate leaves the price unchanged, which
            // avoids a divide-by-zero.
            if (_oGoodsUnit.小单位换算率 != 0)
                deci_卖价 = deci_卖价 / _oGoodsUnit.小单位换算率;
            decimal deci_单价 = CommonMethod.get_单位价格(oGoods.ID, deci_卖价, _oGoodsUnit.ID);

            row.Cells["数量"].Value = deci_数量;
            row.Cells["单价"].Value = deci_单价;
            // 金额 is unit price times quantity, for example 2 × 5 = 10.
            row.Cells["金额"].Value = deci_单价 * deci_数量;

            decimal deci_基本单价;
            // A zero rate gives a basic unit price of 1 and does not divide.
            if (oGoodsUnit.小单位换算率 == 0)
            {
                deci_基本单价 = 1m;
            }
            else
            {
                deci_基本单价 = deci_卖价 / oGoodsUnit.小单位换算率;
            }
            row.Cells["基本单价"].Value = deci_基本单价;

            Parameters.db_NowLib dbNowLib = new Parameters.db_NowLib();
            // The expiry date is read from stock for this goods id and warehouse. Without a stock
            // record the warehouse id 0 is used instead.
            var obj_有效期止 = dbNowLib.Select(string.Format(@"select 有效期止 from NowLib 
                        where 商品ID = {0} and 仓库ID = {1} ", oGoods.ID.ToString(), oNowLib == null ? 0 : oNowLib.仓库ID));
            row.Cells["有效期止"].Value = obj_有效期止;

            this.add_商品资料自定义字段(ref dgv_Main, oGoods, row);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void add_商品资料自定义字段(ref DataGridView dgv_Main, o_Goods oGoods, DataGridViewRow row)
        {
            #region 功能:

            // Fills the goods' custom-field columns for the row that was just added, found by its
            // index.
            Common.CommonMethod.FillDgvColumns_商品自定义字段(dgv_Main, oGoods, row.Index);

            #endregion
        }

        #endregion

        #endregion


        #region 检查价格

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool check_销售_检查价格()
        {
            decimal deci_销售价;
            decimal deci_进价;

            #region 预处理:

            // Only sales outbound is checked; every other operation type passes at once.
            if (_strType != en_操作类型.销售出库)
            {
                return true;
            }

            if (_oGoods == null)
            {
                MessageBox.Show("请先选择商品!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // A gift sale skips both permission checks but must have a unit price of exactly 0.
            if (this.rb_赠品销售.Checked)
            {
                if (txt_单价_出库.txt_Number.deci_Value != 0)
                {
                    CommonMethod.ErrMsg("赠品销售的单价必须为0!");
                    return false;
                }

                return true;
            }

            deci_销售价 = txt_单价_出库.txt_Number.deci_Value;

            #endregion

            #region 判断1:是否改价权
            {
                // Without a stock record the purchase price counts as 0 for both checks below.
                if (_oNowLib != null)
                {
                    deci_进价 = _oNowLib.进价;
                }
                else
                {
                    deci_进价 = 0;
                }

                // The price-change check runs first, and the below-cost check runs only if it
                // passes.
                if (!check_修改销售价权(deci_进价, deci_销售价))
                {
                    return false;
                }

            }
            #endregion

            #region 判断2:是否低于进价销售权限
            {
                if (!check_低于进价销售权(deci_进价, deci_销售价))
                {
                    return false;
                }
            }

            #endregion

            return true;
        }
        /// <summary>
        /// 检查售价是否修改改价权
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType != en_操作类型.销售出库)
            {
                return true;
            }

            // Any non-zero price passes; only a zero price needs the permission.
            if (Price_销售价 != 0)
            {
                return true;
            }

            // A user without 销售改价权1 is refused a zero price.
            if (!CommonMethod.b_检查权限(Enum_权限.销售改价权1))
            {
                CommonMethod.ErrMsg("您没有零价销售的权限!");
                return false;
            }

            if (CommonMethod.b_检查权限(Enum_权限.销售改价权1))
            {
                return true;
            }

            CommonMethod.ErrMsg("销售价不能为0!");
            this.txt_单价_出库.Focus();
            this.txt_单价_出库.SelectAll();

            return false;
        }

        /// <summary>
        /// 检查售价是否低于进价
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool check_低于进价销售权(decimal Price_进价, decimal Price_销售价)
        {
            #region 功能:

            string str_报警消息;

            #endregion

            #region 预处理:

            if (_strType != en_操作类型.销售出库)
            {
                return true;
            }

            #endregion

            #region 判断1:
            {
                // The helper builds a warning text from the sale price, the purchase price and the
                // unit's minimum retail and purchase prices. It also gets the user's quote and
                // show-purchase-price permissions, which it can use to shape the text.
                str_报警消息 = CheckDecimal.check_价格_销售价低于进价报警_备注消息(Price_进价, Price_销售价,
                 _oGoodsUnit.最低零售价,
                 _oGoodsUnit.进价,
                  false, "", false,
                  CommonMethod.b_检查权限(Enum_权限.报价权限),
                  CommonMethod.b_检查权限(Enum_权限.显示进价权限));

                // An empty message means the price is accepted; any text is shown to the user and
                // blocks the entry.
                if (str_报警消息 != "")
                {
                    CommonMethod.ErrMsg(str_报警消息);
                    return false;
                }
            }
            #endregion

            return true;
        }

        #endregion



        #region 批量添加商品

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void change_批量添加商品_数量正负值设置()
        {
            decimal deci_数量 = 0;

            // Picks which quantity box to read from the operation type; other types keep 0.
            if (_strType == en_操作类型.其他出入库_入库
                || _strType == en_操作类型.采购退货
                || _strType == en_操作类型.报溢
                || _strType == en_操作类型.报损
                || _strType == en_操作类型.其他出入库_出库)
            {
                deci_数量 = this.txt_数量_入库.txt_Number.deci_Value;
            }
            else if (_strType == en_操作类型.销售出库 || _strType == en_操作类型.销售退货)
            {
                deci_数量 = this.txt_数量_出库.txt_Number.deci_Value;
            }
            else if (_strType == en_操作类型.调库)
            {
                deci_数量 = this.txt_数量_调库.txt_Number.deci_Value;
            }

            // For these outbound-like types a positive entry is turned negative by adding "-".
            // Setting Text raises TextChanged again and re-enters this routine, but the value is
            // negative by then, so the loop stops. The caret is moved to the end so typing can go
            // on.
            if (_strType == en_操作类型.采购退货
                || _strType == en_操作类型.报损
                || (_strType == en_操作类型.其他出入库_出库 && !_is_领料出库_退货模式))
            {
                if (deci_数量 > 0)
                {
                    this.txt_数量_入库.Text = "-" + deci_数量.ToString("0.####");
                    this.txt_数量_入库.SelectionStart = this.txt_数量_入库.Text.Length;
                }
                return;
            }

            // A sales return keeps its quantity negative in the outbound box in the same way.
            if (_strType == en_操作类型.销售退货)
            {
                if (deci_数量 > 0)
                {
                    this.txt_数量_出库.Text = "-" + deci_数量.ToString("0.####");
                    this.txt_数量_出库.SelectionStart = this.txt_数量_出库.Text.Length;
                }
                return;
            }

            // For every other type a minus sign is not expected, so all three boxes are cleared.
            // The re-entry this causes finds no "-" and ends.
            if (this.txt_数量_入库.Text.Contains("-")
                || this.txt_数量_出库.Text.Contains("-")
                || this.txt_数量_调库.Text.Contains("-"))
            {
                this.txt_数量_调库.Text = "";
                this.txt_数量_出库.Text = "";
                this.txt_数量_入库.Text = "";
            }
        }

        #region 按键

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_数量_入库_TextChanged(object sender, EventArgs e)
        {
            this.change_批量添加商品_数量正负值设置();
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_数量_出库_TextChanged(object sender, EventArgs e)
        {
            this.change_批量添加商品_数量正负值设置();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_数量_调库_TextChanged(object sender, EventArgs e)
        {
            this.change_批量添加商品_数量正负值设置();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_数量_入库_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the batch field, then to the purchase price field. Focus()
            // returns false when a field cannot take focus, so focus falls through to the next
            // field and finally to OK.
            if (e.KeyData == Keys.Return)
            {
                if (this.txt_批号_入库.Enabled || this.txt_进价_入库.Enabled)
                {
                    if (this.txt_批号_入库.Focus())
                    {
                        return;
                    }

                    if (this.txt_进价_入库.Focus())
                    {
                        return;
                    }
                }

                this.btn_Ok.PerformClick();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_批号_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // From the batch field Enter goes to the purchase price field if it can take
                // focus, or else confirms the dialog.
                if (this.txt_进价_入库.Enabled)
                {
                    if (this.txt_进价_入库.Focus())
                    {
                        return;
                    }
                }

                this.btn_Ok.PerformClick();
            }
        }

        #endregion

        #endregion
    }
}
