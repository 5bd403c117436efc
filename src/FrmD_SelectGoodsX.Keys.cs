/*
 * Routes the dialog's arrow, Enter, F2, Space and Escape keys through ProcessCmdKey, which either
 * consumes a key by returning true or returns false so the key goes on to the focused control's
 * normal handling. Left and Right move the tracked position _sNowControl among the category tree,
 * dgv_Goods and dgv_NowLib through set_窗体焦点控件. Up and Down step the current row of whichever grid
 * is tracked. Navigation is skipped whenever focus is outside those three controls and txt_编码, so
 * other inputs keep their usual arrow behaviour. The remaining methods switch between code search
 * and tree browsing, restore focus, and store the target grid for batch adding.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using Parameters;
namespace Common
{
    /// <summary>
    /// 添加商品对话框
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region - 事件 -

        /// <summary>
        /// 横向键盘的向左
        /// </summary>
        private bool Click_KeyLeft()
        {
            // When none of the tree, the grids or txt_编码 has focus, the arrow goes unhandled here,
            // so a text box keeps its caret movement.
            if (Is_焦点在批量添加输入框())
                return false;
            if (_sNowControl == DgvNowControl.dgv_NowLib)
            {
                set_窗体焦点控件(DgvNowControl.dgv_Goods);
                return true;
            }
            // In tree mode the tree sits left of dgv_Goods, so Left reaches it; in code mode the
            // tree panel is hidden and Left from dgv_Goods falls through to false.
            if (rb_按分类树.Checked && _sNowControl == DgvNowControl.dgv_Goods)
            {
                set_窗体焦点控件(DgvNowControl.Tree_Goods);
                return true;
            }
            // The tree is already the leftmost stop, so the key is consumed and neither moves
            // focus nor reaches the tree.
            if (rb_按分类树.Checked && _sNowControl == DgvNowControl.Tree_Goods)
                return true;
            return false;
        }
        /// <summary>
        /// 横向键盘的向右
        /// </summary>
        private bool Click_KeyRight()
        {
            if (Is_焦点在批量添加输入框())
                return false;
            if (_sNowControl == DgvNowControl.dgv_Goods)
            {
                set_窗体焦点控件(DgvNowControl.dgv_NowLib);
                return true;
            }
            // Right from the tree returns to dgv_Goods; from dgv_NowLib nothing lies further
            // right, so the method returns false.
            if (rb_按分类树.Checked && _sNowControl == DgvNowControl.Tree_Goods)
            {
                set_窗体焦点控件(DgvNowControl.dgv_Goods);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 纵向键盘的向上
        /// </summary>
        private bool Click_KeyUp()
        {
            if (Is_焦点在批量添加输入框())
                return false;
            // A focused tree handles Up itself to move between nodes.
            if (Tree_Goods.Focused)
                return false;
            if (_sNowControl == DgvNowControl.dgv_Goods)
            {
                _Dgv_当前选中 = dgv_Goods;
                // At the top row, or with no rows, control falls to the dgv_NowLib check below,
                // which returns false because _sNowControl is dgv_Goods.
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index > 0)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells["colGoods"];
                    return true;
                }
            }
            if (_sNowControl != DgvNowControl.dgv_NowLib)
                return false;
            _Dgv_当前选中 = dgv_NowLib;
            if (_Dgv_当前选中.Rows.Count <= 0)
                return false;
            if (_Dgv_当前选中.SelectedRows[0].Index <= 0)
                return false;
            _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells["colNowLib"];
            return true;
        }
        /// <summary>
        /// 纵向键盘的向下
        /// </summary>
        private bool Click_KeyDown()
        {
            if (Is_焦点在批量添加输入框())
                return false;
            if (Tree_Goods.Focused)
                return false;
            if (_sNowControl == DgvNowControl.dgv_Goods)
            {
                _Dgv_当前选中 = dgv_Goods;
                // Example: with 5 rows and row 4 selected, 4 < 4 fails and Down returns false;
                // with row 2 selected, the current cell moves to row 3.
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index < (_Dgv_当前选中.Rows.Count - 1))
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells["colGoods"];
                    return true;
                }
            }
            if (_sNowControl != DgvNowControl.dgv_NowLib)
                return false;
            _Dgv_当前选中 = dgv_NowLib;
            if (_Dgv_当前选中.Rows.Count <= 0)
                return false;
            if (_Dgv_当前选中.SelectedRows[0].Index >= (_Dgv_当前选中.Rows.Count - 1))
                return false;
            _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells["colNowLib"];
            return true;
        }

        /// <summary>
        /// 处理键盘触发的事件。
        /// </summary>
        /// <param name="msg">消息命令。</param>
        /// <param name="keyData">System.Windows.Forms.Keys 值之一，表示按下的键。</param>
        /// <returns>如果字符已由控件处理，则为 true；否则为 false。</returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Only the four arrow cases and Space can return true; Enter, F2 and Escape break to
            // the final return false, so after their work the key is still passed on.
            switch (keyData)
            {
                case System.Windows.Forms.Keys.Left:
                    {
                        return Click_KeyLeft();
                    }
                case System.Windows.Forms.Keys.Right:
                    {
                        return Click_KeyRight();
                    }
                case System.Windows.Forms.Keys.Up:
                    {
                        return Click_KeyUp();
                    }
                case System.Windows.Forms.Keys.Down:
                    {
                        return Click_KeyDown();
                    }
                case System.Windows.Forms.Keys.Enter:
                    {
                        Click_KeyEnter(_KeyEnter_Num);
                        break;
                    }
                case System.Windows.Forms.Keys.F2:
                    {
                        rb_按编码.Checked = true;
                        // F2 also switches to code search, then cycles the caption 商品编码 → 助记码 → 条码
                        // → 商品编码, with any other caption resetting to 商品编码, and reloads the goods
                        // list.
                        if (rb_按编码.Text == "商品编码")
                            rb_按编码.Text = "助记码";
                        else if (rb_按编码.Text == "助记码")
                            rb_按编码.Text = "条码";
                        else
                            rb_按编码.Text = "商品编码";
                        Refresh_商品资料列表();
                        break;
                    }
                case System.Windows.Forms.Keys.Space:
                    {
                        // Without the 商品维护 permission, Space is not consumed and reaches the
                        // focused control.
                        if (!Has_权限(Parameters.Enum_权限.商品维护))
                            break;
                        //鼠标键盘输入切换
                        panel_显示区域.Visible = !panel_显示区域.Visible;
                        // A zero retail price on the current goods row leaves lb_进价 empty;
                        // otherwise 12.5, for example, shows as " 零售价：12.50".
                        decimal deci_零售价 = DataType.decimal_from_obj(getCurrentValue_Good("零售价"));
                        lb_进价.Text = "";
                        if (deci_零售价 != 0)
                            lb_进价.Text = " 零售价：" + deci_零售价.ToString("F2");
                        // Returning true keeps the space from also reaching the focused control.
                        return true;
                    }
                case System.Windows.Forms.Keys.Escape:
                    {
                        // In code mode, the first Escape only brings focus back to txt_编码.
                        if (rb_按编码.Checked && !txt_编码.Focused)
                        {
                            txt_编码.Focus();
                            break;
                        }
                        // Escape sets DialogResult to Cancel, which closes a modally shown dialog,
                        // when in code mode with txt_编码 focused or when the tree or a grid has
                        // focus.
                        if (!rb_按分类树.Checked || dgv_Goods.Focused || dgv_NowLib.Focused || Tree_Goods.Focused)
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            break;
                        }
                        // In tree mode with focus elsewhere, focus returns to the control named by
                        // _sNowControl.
                        reset_返回上级焦点();
                        break;
                    }

                default: break;
            }
            return false;
        }

        /// <summary>
        /// 重置的焦点返回上级的
        /// </summary>
        private void reset_返回上级焦点()
        {
            // In code mode the search box is the target, whatever _sNowControl holds.
            if (rb_按编码.Checked)
            {
                txt_编码.Focus();
                return;
            }
            // If _sNowControl holds none of these three values, no control receives focus.
            if (_sNowControl == DgvNowControl.dgv_Goods)
                dgv_Goods.Focus();
            else if (_sNowControl == DgvNowControl.dgv_NowLib)
                dgv_NowLib.Focus();
            else if (_sNowControl == DgvNowControl.Tree_Goods)
                Tree_Goods.Focus();
        }
        /// <summary>
        /// 焦点是否在批量添加输入框
        /// </summary>
        /// <returns></returns>
        private bool Is_焦点在批量添加输入框()
        {
            // Returns true whenever none of these four controls has focus, for example when a
            // button or another input has it.
            if (Tree_Goods.Focused)
                return false;
            if (dgv_Goods.Focused)
                return false;
            if (dgv_NowLib.Focused)
                return false;
            if (txt_编码.Focused)
                return false;
            return true;
        }

        #endregion

        #region - 方法 -
        /// <summary>
        /// 刷新双击商品树
        /// </summary>
        public void _Refresh_商品树()
        {
            Tree_Goods.Refresh_Tree();
            // Refresh_Tree runs first to rebuild the nodes; then the first root node is selected
            // and expanded so the tree opens at its top level.
            Tree_Goods.SelectedNode = Tree_Goods.Nodes[0];
            if (Tree_Goods.SelectedNode != null)
                Tree_Goods.SelectedNode.Expand();
        }

        /// <summary>
        /// 设置 分类树或编码查询
        /// </summary>
        private void set_分类树或编码查询(Type_商品选择方式 type_商品选择方式)
        {
            // The refresh-tree menu item stays hidden unless tree mode is chosen.
            MenuItem_刷新商品分类树.Visible = false;
            switch (type_商品选择方式)
            {
                case Type_商品选择方式.按编码:
                    {
                        panel_Tree.Visible = false;
                        rb_按编码.Checked = true;
                        // The tracked position starts on dgv_Goods while focus goes to txt_编码, so
                        // arrows pressed while typing act on the grids.
                        set_窗体焦点控件(DgvNowControl.dgv_Goods);
                        txt_编码.Enabled = true;
                        txt_编码.BackColor = Color.White;
                        txt_编码.SelectAll();
                        txt_编码.Focus();
                        break;
                    }
                case Type_商品选择方式.按商品树:
                    {
                        MenuItem_刷新商品分类树.Visible = true;
                        panel_Tree.Visible = true;
                        rb_按分类树.Checked = true;
                        set_窗体焦点控件(DgvNowControl.Tree_Goods);
                        txt_编码.Enabled = false;
                        txt_编码.BackColor = SystemColors.Control;
                        Tree_Goods.Focus();
                        break;
                    }
            }
            // Clears the previously chosen goods object before reloading the list for the new
            // mode; a mode matching neither case does only this and hides the menu item.
            _oGoods = null;
            Refresh_商品资料列表();
        }

        #region - 批量添加  -

        /// <summary>
        /// 设置批量添加
        /// </summary>
        public void set_批量添加(ref DataGridView Dgv, string strType, decimal deci_税率_整数值)
        {
            // Stores the caller's grid, type string and integer tax rate in fields for other
            // members of the dialog; nothing in this method reads them.
            _dgv_Main = Dgv;
            _strType = strType;
            _deci_税率_整数值 = deci_税率_整数值;
        }
        #endregion

        #endregion
    }
}
