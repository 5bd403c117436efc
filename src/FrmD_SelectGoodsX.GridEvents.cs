/*
 * Handles the goods-selection dialog's tree, grid and checkbox events. Entering the goods tree,
 * goods grid or stock grid records it as the active control, and the batch-add checkbox handler
 * later uses that record to put focus back. Selecting a tree node refreshes the goods list, moving
 * the goods grid's current cell refreshes the stock list and picture, and a goods selection change
 * shows history prices. Double-clicking a goods row opens the batch-add dialog if batch add is
 * turned on, and otherwise acts like the OK button. Begin_批量添加商品 collects the current goods, its
 * unit and the selected stock record, then passes them to that dialog with the main grid and the
 * operation type.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using System;

using System.Windows.Forms;
using Parameters;
using Rule;
using grproLib;
using System.Data.SqlClient;
using Common;


namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        #region init
        /// <summary>
        /// Saves the checkbox state to the ini settings only while the checkbox is visible. An
        /// empty _strType skips the focus step. With a main grid and code search selected, focus
        /// goes to the code box. Otherwise the goods grid gets focus when there is no main grid or
        /// when it was the last active control, and the stock grid or tree gets focus when it was
        /// last active.
        /// </summary>
        private void chk_批量添加商品_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_批量添加商品.Visible)
            {
                Sys.WriteIni("Setting", "FrmD_SelectGoodsX", "chk_批量添加商品", chk_批量添加商品.Checked.ToString());
            }

            if (_strType == "")
            {
                return;
            }

            if (_dgv_Main != null && rb_按编码.Checked)
            {
                txt_编码.Focus();
                return;
            }

            if (_dgv_Main == null || _sNowControl == DgvNowControl.dgv_Goods)
            {
                dgv_Goods.Focus();
            }
            if (_sNowControl == DgvNowControl.dgv_NowLib)
            {
                dgv_NowLib.Focus();
            }
            if (_sNowControl == DgvNowControl.Tree_Goods)
            {
                Tree_Goods.Focus();
            }
        }

        private void Begin_批量添加商品()
        {
            if (!chk_批量添加商品.Visible || !chk_批量添加商品.Checked)
            {
                return;
            }

            // The goods ID comes from the colNO1 cell. A missing row, a null cell or an ID below 1
            // ends here without opening anything.
            if (dgv_Goods.CurrentRow == null || dgv_Goods.CurrentRow.Cells["colNO1"].Value == null)
            {
                return;
            }

            int i_商品ID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["colNO1"].Value);
            if (i_商品ID < 1)
            {
                return;
            }

            Parameters.o_Goods goods = (Parameters.o_Goods)db_Goods.get_o_Goods(i_商品ID.ToString());
            if (goods == null)
            {
                return;
            }

            Parameters.o_GoodsUnit unit = null;
            string sWhere = "";
            // With multi-unit barcodes on, any unit of the goods may match the typed barcode;
            // otherwise only the base unit (是否基本单位=1) can match. Single quotes in the typed text
            // are doubled before it goes into the filter.
            if (Sys.is_多单位条码)
            {
                sWhere = "商品ID=" + i_商品ID + " and 条码='" + txt_编码.Text.Replace("'", "''") + "'";
            }
            else
            {
                sWhere = "商品ID=" + i_商品ID + " and 是否基本单位=1 and 条码='" + txt_编码.Text.Replace("'", "''") + "'";
            }

            // The barcode lookup runs only when search by code is chosen and that radio button
            // reads 条码. If the lookup is skipped or finds nothing, the unit is loaded by goods ID
            // instead.
            if (rb_按编码.Checked && rb_按编码.Text == "条码")
            {
                unit = (Parameters.o_GoodsUnit)db_GoodsUnit.get_o_GoodsUnit_Where(sWhere);
            }

            if (unit == null)
            {
                unit = (Parameters.o_GoodsUnit)db_GoodsUnit.get_o_GoodsUnit(i_商品ID.ToString());
            }

            if (unit == null)
            {
                return;
            }


            Parameters.o_NowLib nowlib = null;
            // The stock record is optional and is loaded only when the stock grid has a current
            // row whose ID is above 0.
            if (dgv_NowLib.CurrentRow != null && dgv_NowLib.CurrentRow.Cells["colNL_NowLib"].Value != null)
            {
                int i_库存ID = Convert.ToInt32(dgv_NowLib.CurrentRow.Cells["colNL_NowLib"].Value);
                if (i_库存ID > 0)
                {
                    nowlib = (Parameters.o_NowLib)db_NowLib.get_o_NowLib(i_库存ID.ToString());
                }
            }

            // Operations that are not inbound need a selected stock row unless the goods has 不计算库存
            // set to 1 or more. For example, selling a stock-tracked item with no stock row
            // selected shows the prompt and stops.
            if (!_rule.is_入库操作 && nowlib == null && goods.不计算库存 < 1)
            {
                MessageBox.Show("请先选择库存！");
                return;
            }

            FrmD_批量添加商品 add = new FrmD_批量添加商品();
            add.Set_Dgv(ref this._dgv_Main, _deci_税率_整数值);
            add._oGoods = goods;
            add._IS清空商品ID为空 = _IS清空商品ID为空;
            add._oNowLib = nowlib;
            add._sCustomerID = _rule.m_int_StarStatus.ToString();
            add._oGoodsUnit = unit;

            // Maps the operation-type string to the dialog's enum. 调库 and 调拨 both map to 调库, and
            // 其他入库 also passes the warehouse ID. A string that matches none of these leaves the
            // dialog's _strType unchanged.
            if (_strType == "采购入库")
            {
                add._strType = FrmD_批量添加商品.en_操作类型.采购入库;
            }
            if (_strType == "采购退货")
            {
                add._strType = FrmD_批量添加商品.en_操作类型.采购退货;
            }
            if (_strType == "报溢")
            {
                add._strType = FrmD_批量添加商品.en_操作类型.报溢;
            }
            if (_strType == "报损")
            {
                add._strType = FrmD_批量添加商品.en_操作类型.报损;
            }
            if (_strType == "销售出库")
            {
                add._strType = FrmD_批量添加商品.en_操作类型.销售出库;
            }
            if (_strType == "销售退货")
            {
                add._strType = FrmD_批量添加商品.en_操作类型.销售退货;
            }
            if (_strType == "调库" || _strType == "调拨")
            {
                add._strType = FrmD_批量添加商品.en_操作类型.调库;
            }
            if (_strType == "采购订单")
            {
                add._strType = FrmD_批量添加商品.en_操作类型.采购订单;
            }
            if (_strType == "销售订单")
            {
                add._strType = FrmD_批量添加商品.en_操作类型.销售订单;
            }
            if (_strType == "其他出库")
            {
                add._strType = FrmD_批量添加商品.en_操作类型.其他出入库_出库;
            }
            if (_strType == "其他入库")
            {
                add._strType = FrmD_批量添加商品.en_操作类型.其他出入库_入库;
                add._int_仓库ID_其他入库 = _rule.int_仓库ID_其他入库;
            }

            add._is_领料出库_退货模式 = _is_领料出库_退货模式;
            // ShowDialog blocks until the batch dialog closes. Afterwards, in code-search mode,
            // the code box text is selected so the next code replaces it.
            add.ShowDialog();

            if (rb_按编码.Checked)
            {
                txt_编码.SelectAll();
                txt_编码.Focus();
            }
        }
        #endregion
        #region dgv
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_商品资料列表();
        }

        private void dgv_Goods_SelectionChanged(object sender, EventArgs e)
        {
            ShowHistoryPrice();
        }

        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            refresh_当前库存列表及图片();
        }
        #endregion

        #region chk+dc+~~~

        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (chk_批量添加商品.Visible && chk_批量添加商品.Checked)
            {
                Begin_批量添加商品();
                return;
            }
            else
            {
                btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// On a right-click over a data row, the clicked cell becomes current if it is visible, so
        /// the current row follows the click. Header rows (RowIndex below 0) are ignored, and any
        /// exception raised while setting the cell is caught and ignored.
        /// </summary>
        private void dgv_Goods_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }
            try
            {
                if (this.dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                {
                    this.dgv_Goods.CurrentCell = this.dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception)
            {

            }
            
        }
        #endregion

        #region Enter
        /// <summary>
        /// Each Enter handler records the active control, which the batch-add checkbox handler
        /// reads to restore focus.
        /// </summary>
        private void Tree_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件(DgvNowControl.Tree_Goods);
        }

        private void dgv_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件(DgvNowControl.dgv_Goods);
        }

        private void dgv_NowLib_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件(DgvNowControl.dgv_NowLib);
        }
        #endregion

        #region KeyDown
        private void Tree_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            // Space expands the selected node if it is collapsed and collapses it if it is
            // expanded.
            if (e.KeyCode == Keys.Space && Tree_Goods.SelectedNode != null)
            {
                if (Tree_Goods.SelectedNode.IsExpanded == false)
                {
                    Tree_Goods.SelectedNode.Expand();
                }
                else
                {
                    Tree_Goods.SelectedNode.Collapse();
                }
            }
        }
        private void dgv_NowLib_SelectionChanged(object sender, EventArgs e)
        {
            // Reads the current stock row's value in the column named by GetString(24154) and
            // shows it with two decimals. For example, 12.5 shows as 进价：12.50, and a zero result
            // clears the label.
            decimal deci_进价 = DataType.decimal_from_obj(getCurrentValue_Lib(GetString(24154)));
            if (deci_进价 != 0)
            {
                lb_进价.Text = "进价：" + deci_进价.ToString("0.00");
                return;
            }

            lb_进价.Text = "";

        }
        #endregion
    }
}
