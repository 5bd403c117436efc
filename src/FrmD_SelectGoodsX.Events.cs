/*
 * Event handlers and helpers for a goods-selection dialog: they move the active area between the
 * category tree, the goods grid (dgv_Goods) and the library grid (dgv_NowLib), show the history
 * price for the selected goods and trading partner, and read cell values from the selected rows.
 * They also switch between tree and code lookup, refresh the goods list as the code text changes,
 * open FrmD_InputGoods to copy or edit the selected goods, and open a picture window. Shared state
 * includes _sNowControl, _KeyEnter_Num, _商品ID and the single held _FrmD_商品图片 instance.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using System.Data;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 窗体焦点机制，即分类树和备选库的窗口变化
        /// <summary>
        /// Stores the requested area in _sNowControl, then gives exactly one panel a single-line
        /// border and enables at most one grid; a value matching none of the three cases is still
        /// stored but changes nothing.
        /// </summary>
        private void set_窗体焦点控件(string NowControl)
        {
            _sNowControl = NowControl;

            #region
            if (_sNowControl == DgvNowControl.dgv_Goods)
            {
                panel_Tree.Style.Border = eBorderType.None;
                panel_Goods.Style.Border = eBorderType.SingleLine;
                panel_NowLib.Style.Border = eBorderType.None;
                dgv_NowLib.Enabled = false;
                dgv_Goods.Enabled = true;
                // The grid takes keyboard focus only in tree mode; the tree case below always
                // takes focus.
                if (rb_按分类树.Checked)
                {
                    dgv_Goods.Select();
                }
            }
            if (_sNowControl == DgvNowControl.dgv_NowLib)
            {
                panel_Tree.Style.Border = eBorderType.None;
                panel_NowLib.Style.Border = eBorderType.SingleLine;
                panel_Goods.Style.Border = eBorderType.None;
                dgv_NowLib.Enabled = true;
                dgv_Goods.Enabled = false;
                if (rb_按分类树.Checked)
                {
                    dgv_NowLib.Select();
                }
            }
            if (_sNowControl == DgvNowControl.Tree_Goods)
            {
                panel_Tree.Style.Border = eBorderType.SingleLine;
                panel_Goods.Style.Border = eBorderType.None;
                panel_NowLib.Style.Border = eBorderType.None;
                dgv_NowLib.Enabled = false;
                dgv_Goods.Enabled = false;
                Tree_Goods.Select();
            }
            #endregion

            // The code box can be typed in only after the dgv_Goods case has run, because only
            // that case gives panel_Goods a border.
            txt_编码.Enabled = panel_Goods.Style.Border == eBorderType.SingleLine;
        }
        #endregion

        #region ShowHistoryPrice
        private void ShowHistoryPrice()
        {
            // Clears and hides the price box when there is no selected goods row or when 往来单位ID is
            // below 1, meaning no partner is set.
            if (dgv_Goods.Rows.Count < 1 || dgv_Goods.SelectedRows.Count < 1 || _rule.往来单位ID < 1)
            {
                txt_历史价.Text = string.Empty;
                txt_历史价.Visible = false;
                return;
            }

            panel_History.Visible = true;
            var sGoods商品ID = dgv_Goods.SelectedRows[0].Cells[CELL_NAME.商品ID].Value.ToString();
            // For goods 15 and partner 3, this builds the condition "商品ID=15 and 往来单位ID=3".
            var sWhere = "商品ID=" + sGoods商品ID + " and 往来单位ID=" + _rule.往来单位ID.ToString() + "";
            var oHistoryPrice = (o_HistoryPrice)FrmD_LookHistoryPriceRecord.Get本次历史价(sWhere);

            // When a record is found, joins the compared price (FORMAT.Price), the quantity
            // (FORMAT.Number) and the unit-price description, separated by CURR.BlankSpace. When
            // no record is found, the box is shown with empty text.
            txt_历史价.Text =
                oHistoryPrice != null ?
                CURR.Str_Singleprice + oHistoryPrice.n与本次历史价比较.ToString(FORMAT.Price) + CURR.BlankSpace +
                CURR.Obj_Bizpar.sName金额 + oHistoryPrice.n数量.ToString(FORMAT.Number) + CURR.BlankSpace +
                EN.Str_UnitPrice + EN.Equal + oHistoryPrice.sDescribe单价 : "";
            txt_历史价.Visible = true;
        }
        #endregion

        #region 当前商品cell值
        /// <summary>
        /// Returns the named cell of the first selected goods row as a string. It returns an empty
        /// string, never null, when the grid is empty, nothing is selected or the cell value is
        /// null.
        /// </summary>
        private string getCurrentValue_Good(string CellName)
        {
            var cellValue = "";
            if (dgv_Goods.Rows.Count >= 1 && dgv_Goods.SelectedRows.Count >= 1)
            {
                if (dgv_Goods.SelectedRows[0].Cells[CellName].Value != null)
                {
                    cellValue = dgv_Goods.SelectedRows[0].Cells[CellName].Value.ToString();
                }
                else
                {
                    cellValue = "";
                }
            }
            else
            {
                cellValue = "";
            }

            return cellValue;
        }
        #endregion

        #region 当前备选库cell值
        /// <summary>
        /// Reads the first selected row of dgv_NowLib, but only when dgv_Goods also has rows and a
        /// selection; otherwise it returns an empty string.
        /// </summary>
        private string getCurrentValue_Lib(string CellName)
        {
            var cellValue = "";
            if (dgv_Goods.Rows.Count >= 1 && dgv_Goods.SelectedRows.Count >= 1)
            {
                if (dgv_NowLib.Rows.Count >= 1 && dgv_NowLib.SelectedRows.Count >= 1)
                {
                    cellValue = dgv_NowLib.SelectedRows[0].Cells[CellName].Value.ToString();
                }
                else
                {
                    cellValue = "";
                }
            }
            else
            {
                cellValue = "";
            }
            return cellValue;
        }
        #endregion

        #region 分类树或商品编码查询Changed  
        private void rb_按分类树_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons are tested, so the mode always follows whichever one is currently
            // checked.
            if (rb_按编码.Checked)
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            if (rb_按分类树.Checked)
            {
                // Switching to tree mode clears the code and price text first, so stale values are
                // not shown.
                txt_编码.Text = "";
                txt_历史价.Text = "";
                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
        }
        #endregion

        #region 关键字查询 
        private void txt_编码_TextChanged(object sender, EventArgs e)
        {
            // Every edit marks the Enter state as Refresh. The list is reloaded here only when
            // _queryStyle is 0.
            _KeyEnter_Num = KeyEnterNumber.Refresh;
            if (_queryStyle == 0)
            { Refresh_商品资料列表(); }
        }

        #endregion 关键字查询 End

        #region 商品菜单点击
        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            // The offsets align the menu's right edge with the button's right edge and put the
            // menu above the button. For example, a 120-wide menu and a 40-wide button give x =
            // -80 and y = minus the menu height.
            Menu_商品菜单.Show(btn_商品菜单, -(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height);
            Menu_商品菜单.Show(btn_商品菜单, -(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height);
        }
        #endregion

        #region 复制新增商品
        private void MenuItem_复制新增商品_Click(object sender, EventArgs e)
        {
            // The permission check runs before any row access, so a user without rights gets the
            // message even on an empty grid.
            if (!Has_权限(Enum_权限.商品资料修改))
            {
                MessageBoxEx.Show("您无权修改此商品资料");
                return;
            }
            if (dgv_Goods.Rows.Count < 1) { return; }
            if (dgv_Goods.SelectedRows.Count < 1) { return; }

            var cur_goodsid = dgv_Goods.SelectedRows[0].Cells[CELL_NAME.商品ID].Value.ToString();
            // int.Parse throws if the ID cell is not numeric.
            _商品ID = int.Parse(cur_goodsid);
            var o_new = (o_Goods)db_Goods.get_o_Goods(cur_goodsid);
            if (null == o_new)
            {
                MessageBoxEx.Show("该商品不存在！");
                return;
            }

            using FrmD_InputGoods frmD_Input_Goods = new FrmD_InputGoods();
            frmD_Input_Goods._oGoods = o_new;
            // The dialog receives the existing goods object but runs in IZ_ADD mode rather than
            // IZ_EDIT.
            frmD_Input_Goods._strOperatorType = Def_Tables_DG.IZ_ADD;
            // The list is reloaded only when the dialog is not cancelled.
            if (DialogResult.Cancel == frmD_Input_Goods.ShowDialog())
            {
                return;
            }
            Refresh_商品资料列表();
        }
        #endregion 复制新增商品 

        #region 修改商品ToolBar事件
        /// <summary>
        /// 单击修改商品信息
        /// </summary>  
        private void MenuItem_修改商品信息_Click(object sender, EventArgs e)
        {
            // Follows the same steps as the copy handler, but opens the dialog in IZ_EDIT mode.
            if (!Has_权限(Enum_权限.商品资料修改))
            {
                MessageBoxEx.Show("您无权修改此商品资料");
                return;
            }
            if (dgv_Goods.Rows.Count < 1) { return; }
            if (dgv_Goods.SelectedRows.Count < 1) { return; }

            var cur_goodsid = dgv_Goods.SelectedRows[0].Cells[CELL_NAME.商品ID].Value.ToString();
            _商品ID = int.Parse(cur_goodsid);
            var oGoods = (o_Goods)db_Goods.get_o_Goods(cur_goodsid);
            if (null == oGoods)
            {
                MessageBoxEx.Show("该商品不存在！");
                return;
            }
            using FrmD_InputGoods frmD_Input_Goods = new FrmD_InputGoods();
            frmD_Input_Goods._oGoods = oGoods;
            frmD_Input_Goods._strOperatorType = Def_Tables_DG.IZ_EDIT;
            if (DialogResult.Cancel == frmD_Input_Goods.ShowDialog())
            {
                return;
            }
            Refresh_商品资料列表();
        }
        #endregion 修改商品

        #region 显示商品图片
        private void MenuItem_显示商品图片_Click(object sender, EventArgs e)
        {
            Show_商品图片();
        }
        //新增显示商品图片窗体
        void Show_商品图片()
        {
            // Disposes any earlier picture window first, so at most one instance is held in
            // _FrmD_商品图片.
            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Dispose();
                _FrmD_商品图片 = null;
            }
            _FrmD_商品图片 = new FrmD_商品图片();

            _FrmD_商品图片._groupName = this.GetType().FullName;
            // next_返回上级焦点控件 is paired with reset_返回上级焦点 at the end, around showing the window.
            next_返回上级焦点控件(_FrmD_商品图片);
            // When there is no current row, an empty goods ID is passed.
            _FrmD_商品图片.Show_图片(dgv_Goods.CurrentRow == null ? "" : dgv_Goods.CurrentRow.Cells[CELL_NAME.商品ID].Value.ToString());
            _FrmD_商品图片.Show();
            // The picture window is modeless; Activate returns focus to this dialog after it
            // appears.
            this.Activate();
            reset_返回上级焦点();
        }
        #endregion 显示商品图片
    }
}
