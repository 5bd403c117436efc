/*
 * Loads and filters the goods list, fills the stock grid for the selected goods row, and checks
 * and returns the user's choice when OK is pressed. Refresh_商品资料列表 rebuilds dgv_Goods from the
 * code box, the rule's conditions and the display options, then tries to go back to the row whose
 * ID is in _商品ID. refresh_当前库存列表及图片 queries the stock of the current goods row, and set_设置选中行
 * picks a row in that stock grid. btn_Ok_Click checks the goods, unit and price, stores the choice
 * in _oGoods, _oGoodsUnit and _oNowLib, and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Tree;
using DevComponents.AdvTree;
using Frame;
using RightManage;
using System.Resources;
using Parameters;

namespace Common
{
    /// <summary>
    /// 商品选择弹出框
    /// </summary>
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        #region “私有事件区域”
        /// <summary>
        /// 刷新商品资料列表
        /// </summary>
        private void Refresh_商品资料列表()
        {
            // The grid is emptied first, so every early return below leaves an empty list instead
            // of stale rows.
            this.dgv_Goods.DataSource = null;

            // In code-search mode a blank code returns before anything else runs, including saving
            // the code history.
            if (this.rb_按编码.Checked && this.txt_编码.Text.Trim() == "") { return; }

            this.txt_编码.Text = this.txt_编码.Text.ToUpper();
            // Puts the caret after the upper-cased text so that typing goes on at the end.
            this.txt_编码.SelectionStart = this.txt_编码.Text.Length;
            bool bool_凹陷边框 = this.panel_Goods.Style.Border == DevComponents.DotNetBar.eBorderType.Sunken;
            // The code is saved to history before the refresh flag is checked, so it is recorded
            // even when no query runs.
            Frame.Fun_Common.Save_编码记录(this.txt_编码.Text, bool_凹陷边框);

            if (this._Is_可以刷新_商品资料列表 == false) { return; }
            //商品资料条件
            string Wheres_商品资料 = _rule.get_商品资料条件();
            string Wheres_商品资料_Exps = get_商品属性条件();

            string Wheres_库存信息 = GetString(18938);  // * 库存条件
            // The stock condition is extended only when the goods condition equals one particular
            // string: first a warehouse filter if _oLib is set, then the current account-set ID.
            if (string.Equals(_rule.get_商品资料条件(), GetString(18586)))
            {
                if (_oLib != null)
                {
                    Wheres_库存信息 = Wheres_库存信息 + " and a.lib=" + _oLib.仓库ID.ToString();
                }
                Wheres_库存信息 = Wheres_库存信息 + GetString(19900) + Frame.global_Set.ID_当前帐套.ToString();
            }

            string str_编码 = this.txt_编码.Text;
            bool bool_按条码 = false;
            // Barcode matching is used only when the code option is checked and its caption
            // contains a particular fragment.
            if (this.rb_按编码.Checked && this.rb_按编码.Text.Contains(GetString(25692)))
            {
                bool_按条码 = true;
            }

            // Stays empty unless the selected display type equals one specific entry; in that case
            // that entry's text, with one fragment removed, is passed on.
            string _数量显示类型 = "";
            if (this.cb_数量显示类型.SelectedItem != null
                && string.Equals(this.cb_数量显示类型.SelectedItem.ToString(), GetString(34060)))
            {
                _数量显示类型 = this.cb_数量显示类型.SelectedItem.ToString().Replace(GetString(34072), "");
            }

            DataSet ds = new db_NowLib().Ps_Query_NL_Selected_Info(Wheres_商品资料_Exps,
                Wheres_商品资料, Wheres_库存信息, _rule.is_期初盘点有效,
                Frame.global_Set.type_显示虚拟库存方式,
                   _rule.is_借库,
                _数量显示类型, Frame.global_Set.ID_当前帐套, bool_按条码, str_编码);

            // If the query returns null, the grid stays cleared from the first line.
            if (ds != null)
            {
                this.dgv_Goods.DataSource = ds.Tables[0];

                Frame.Fun_Common.定位行(this.dgv_Goods, GetString(12018), _商品ID.ToString());
                // Reset after one use, so later refreshes find no earlier goods row to go back to.
                _商品ID = 0;
            }

            // Called whether or not the query returned data, and its return value is not used
            // here.
            getCurrentValue_Lib(GetString(614));
        }
        /// <summary>
        /// 刷新当前库存列表及显示商品图片
        /// </summary>
        private void refresh_当前库存列表及图片()
        {
            // The image is refreshed only while the image window is open and visible.
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                this.Show_商品图片();
            }

            if (this.dgv_Goods.CurrentRow != null)
            {
                int n商品ID = Convert.ToInt32(this.dgv_Goods.CurrentRow.Cells[GetString(12018)].Value);

                // The stock condition is built by string concatenation from the integer goods ID
                // and the account-set ID, plus the warehouse when _oLib is set.
                string str_库存条件 = "( a.CostCode=" + n商品ID.ToString() + GetString(34118) + Frame.global_Set.ID_当前帐套.ToString();
                if (this._oLib != null)
                {
                    str_库存条件 = str_库存条件 + " and d.lib=" + this._oLib.仓库ID.ToString();
                }

                string str_商品资料条件 = _rule.get_商品资料条件();
                DataSet dsNL = new db_NowLib().Ps_Query_NL(str_库存条件, str_商品资料条件, this._rule.is_期初盘点有效, Frame.global_Set.type_显示虚拟库存方式);

                // Cleared before the new data is bound, so a null result leaves the stock grid
                // empty.
                this.dgv_NowLib.DataSource = null;

                if (dsNL != null)
                {
                    this.dgv_NowLib.DataSource = dsNL.Tables[0];

                    this.dgv_NowLib.Visible = false;
                    set_设置选中行(this.dgv_NowLib);
                    this.dgv_NowLib.Visible = true;
                }
            }
            else
            {
                this.dgv_NowLib.DataSource = null;
            }
        }
        /// <summary>
        /// 设置选中行
        /// </summary>
        /// <param name="dgv_NowLib">当前库存表</param>
        private void set_设置选中行(DataGridView dgv_NowLib)
        {
            bool bool_SelectedFlag = false;
            //选中行
            int index = 0;

            if (dgv_NowLib.DataSource == null) { return; }
            if (dgv_NowLib.Rows.Count <= 0) { return; }

            //查找第一个数量不为0的行
            for (int i = 0; i < dgv_NowLib.Rows.Count; i++)
            {
                // Reads the fixed column "amount" and converts it through its string form.
                decimal amount = Convert.ToDecimal(dgv_NowLib.Rows[i].Cells["amount"].Value.ToString());

                if (amount != 0)
                {
                    // Example: amounts 0, 0, 5 select row 2 and make it current; if every amount
                    // is 0, row 0 is selected and index stays 0.
                    dgv_NowLib.Rows[i].Selected = true;
                    bool_SelectedFlag = true;
                    index = i;
                    break;
                }
            }

            if (bool_SelectedFlag == false)
            {
                dgv_NowLib.Rows[0].Selected = true;
            }

            // Works on the form's stock grid field, not on the parameter, and uses the row found
            // above or row 0.
            this.dgv_NowLib.CurrentCell = this.dgv_NowLib.Rows[index].Cells[GetString(34210)];
        }

        #region 检查当前商品资料、商品基本单位、销售价格填写
        /// <summary>
        /// 检查当前商品资料、商品基本单位、销售价格填写
        /// </summary>
        /// <returns></returns>
        private bool check_检查当前商品资料_商品基本单位_销售价格填写()
        {
            //判断是否选中商品
            if (this.dgv_Goods.CurrentRow == null) { return false; }
            if (this.dgv_Goods.CurrentRow.Cells[GetString(12018)] == null) { return false; }
            //商品资料
            this._oGoods = (o_Goods)Parameters.db_Goods.get_o_Goods(this.dgv_Goods.CurrentRow.Cells[GetString(12018)].Value.ToString());
            //判断商品资料是否为空
            if (this._oGoods == null)
            {
                // Shows the same warning as the OK button when no goods row exists.
                MessageBoxEx.Show(GetString(34222), GetString(528), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            //商品基本单位
            Parameters.o_GoodsUnit oGoodsUnit = (Parameters.o_GoodsUnit)Parameters.db_GoodsUnit.get_o_GoodsUnit(this._oGoods.ID.ToString());
            //判断单位对象是否为空
            if (oGoodsUnit == null)
            {
                MessageBoxEx.Show(this._oGoods.品名 + GetString(34242));
                return false;
            }

            //销售价格
            decimal Price_销售价 = oGoodsUnit.售价;
            //进价
            decimal Price_进价 = DataType.decimal_from_obj(getCurrentValue_Lib(GetString(24154)));
            if (check_修改销售价权(Price_进价, Price_销售价) == false)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 检查修改销售价权
        /// <summary>
        /// 检查修改销售价权
        /// </summary>
        /// <param name="Price_进价"></param>
        /// <param name="Price_销售价"></param>
        /// <returns></returns>
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            // When _strType equals one particular value, the check is skipped completely.
            if (string.Equals(_strType, GetString(34264)))
            {
                return true;
            }

            // Only a zero sale price needs the edit-price right; any non-zero price passes.
            if (Price_销售价 == 0)
            {
                if (RightManage.UserRight.Check(Parameters.Enum_权限.销售_修改单据价格) == false)
                {
                    MessageBoxEx.Show(GetString(34276));
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region “按钮处理区域”
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Batch mode skips every single-goods check below and leaves the dialog result
            // unchanged here.
            if (this.chk_批量添加商品.Visible && this.chk_批量添加商品.Checked)
            {
                Begin_批量添加商品();
                return;
            }

            if (this.dgv_Goods.CurrentRow == null)
            {
                MessageBoxEx.Show(GetString(34222), GetString(528), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            if (this.dgv_Goods.CurrentRow.Cells[GetString(12018)] == null)
            {
                MessageBoxEx.Show(GetString(34318), GetString(528), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            int n商品ID = Convert.ToInt32(this.dgv_Goods.CurrentRow.Cells[GetString(12018)].Value);
            // IDs below 1 return without any message.
            if (n商品ID < 1) { return; }

            // This check also loads _oGoods, which is loaded again a few lines below.
            if (check_检查当前商品资料_商品基本单位_销售价格填写() == false) { return; }

            // For this code mode the typed code selects the unit. Single quotes are doubled so
            // they stay inside the SQL literal, and the condition pattern depends on whether
            // multiple units are enabled. In other modes _oGoodsUnit keeps its earlier value.
            if (this.rb_按编码.Checked && this.rb_按编码.Text == GetString(34344))
            {
                string strWhere;
                if (Frame.global_Set.is_启用多单位)
                {
                    strWhere = GetString(16518) + n商品ID + GetString(34358) + this.txt_编码.Text.Replace("'", "''") + GetString(33032);
                }
                else
                {
                    strWhere = GetString(16518) + n商品ID + GetString(34392) + this.txt_编码.Text.Replace("'", "''") + GetString(554);
                }
                //单位对象
                this._oGoodsUnit = (Parameters.o_GoodsUnit)Parameters.db_GoodsUnit.get_o_GoodsUnit_Where(strWhere);
            }

            //商品资料
            this._oGoods = (o_Goods)Parameters.db_Goods.get_o_Goods(n商品ID.ToString());

            // With no stock row, the dialog can still close only if negative stock is allowed or
            // the goods has 不计算库存 set to a non-zero value; in that case _oNowLib is null.
            if (this.dgv_NowLib.CurrentRow != null)
            {
                this._oNowLib = (Parameters.o_NowLib)db_NowLib.get_o_NowLib(this.dgv_NowLib.CurrentRow.Cells[GetString(34434)].Value.ToString());
            }
            else
            {
                if (_rule.is_允许负库存 == false && this._oGoods.不计算库存 == 0)
                {
                    MessageBoxEx.Show(GetString(34414));
                    return;
                }
                this._oNowLib = null;
            }

            // The chosen goods, unit and stock objects stay in the form fields for the code that
            // opened the dialog.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        #endregion

        #endregion
    }
}
