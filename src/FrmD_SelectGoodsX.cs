/*
 * Sets up and filters a goods-selection dialog. The load routine checks the document rule and
 * warehouse, shows or hides grid columns by login permission and login type, and picks
 * category-tree or code search. Only after all that does it re-enable list refreshing and refresh
 * the goods list once. The reset routine returns the per-use fields to defaults, and the filter
 * routine builds a SQL condition string from the search box and the selected tree node.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using Parameters;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 窗口状态设置

        /// <summary>
        /// 窗口状态
        /// </summary>
        private void Load_窗口控件状态设置()
        {
            // A missing rule, a non-empty control message or an unknown warehouse each stop the
            // load after a message box, so none of the column, label or search-mode settings below
            // are applied.
            if (this._rule == null)
            {
                MessageBox.Show("没有单据规则！");
                return;
            }

            //单据控制判断
            string strCommandType = this._rule.get_单据控制判断(this._rule.Control, this._rule.Lib);
            if (strCommandType != "")
            {
                MessageBox.Show("单据控制：" + strCommandType);
                return;
            }

            // A Lib of zero or less skips the lookup and leaves _oLib as it was, so the label
            // below falls back to "登入" when it is null.
            if (this._rule.Lib > 0)
            {
                _oLib = db_Common.SelectOne<o_Lib>("仓库", "仓库ID=" + this._rule.Lib.ToString());
                if (this._oLib == null)
                {
                    MessageBox.Show("仓库不存在：" + this._rule.Lib.ToString());
                    return;
                }
            }

            this.rb_按编码.Text = "编码";
            // A non-empty ini value replaces the radio caption, and an empty one keeps "编码". The
            // caption matters later, because get_商品属性条件 compares it to choose which columns to
            // search.
            string strCodeName = CommonFunction.ReadIniValue("Config", "SelectGoods", "CodeName", "商品编码");
            if (strCodeName != "")
            {
                this.rb_按编码.Text = strCodeName;
            }

            // The flag stays false while columns and search mode are changed below, and is set
            // true only just before the single explicit refresh at the end.
            this._Is_可以刷新_商品资料列表 = false;
            this.lb_提示.RunTime_SetVisible(LoginInfo.LoginPurview(Enum_权限.设计_组装_状态_标志权限));

            if (LoginInfo.LoginPurview(Enum_权限.设计_组装_状态_标志权限) == false)
            {
                this.dgv_NowLib.Columns["供应商"].Visible = false;
                this.dgvToolButton_库存.Text = this.dgvToolButton_库存.Text + "(只读)";
            }

            // The "管理员" login type sees retail price only, while every other login sees purchase
            // price, cost and margin, and the button text is swapped to match.
            if (LoginInfo.GetLoginType() == "管理员")
            {
                this.dgv_Goods.Columns["进价"].Visible = false;
                this.dgv_Goods.Columns["成本"].Visible = false;
                this.dgv_Goods.Columns["毛利"].Visible = false;
                this.dgv_Goods.Columns["零售价"].Visible = true;
                this.dgvToolButton_Goods.Text = "价格";
            }
            else
            {
                this.dgv_Goods.Columns["进价"].Visible = true;
                this.dgv_Goods.Columns["成本"].Visible = true;
                this.dgv_Goods.Columns["毛利"].Visible = true;
                this.dgv_Goods.Columns["零售价"].Visible = false;
                this.dgvToolButton_Goods.Text = "零售价";
            }

            DataGridView dgv = this.dgv_Goods;
            CommonFunction.dgv_自定义字段(ref dgv, false, LoginInfo.UserName);
            this.dgvToolButton_Goods.Refresh();

            //关于显示库存虚拟量的判断
            this.dgv_Goods.Columns["数量1"].Visible = Frame.global_Set.is_显示虚拟库存;
            this.MenuItem_查看数量.Visible = !Frame.global_Set.is_显示虚拟库存;

            if (Frame.CommonFunction.isCachesupper() == false)
            {
                this.dgv_NowLib.Columns["库存"].Visible = false;
                this.dgvToolButton_库存.Text = this.dgvToolButton_库存.Text + "(隐藏)";
            }

            // The batch-add checkbox appears only when a type string is set, a main grid was
            // supplied and the rule allows batch adding.
            if (this._strType.Trim() != "" && this._dgv_Main != null && this._rule.is_批量添加商品)
            {
                this.chk_批量添加商品.RunTime_SetVisible(true);
            }
            else
            {
                this.chk_批量添加商品.RunTime_SetVisible(false);
            }

            //获取类型
            if (this._strType == "AE" || this._strType == "消耗品仓")
            {
                this.dgv_NowLib.Columns["供应商"].Visible = LoginInfo.LoginPurview(Enum_权限.设计_组装_状态_标志权限);
            }
            else
            {
                this.dgv_NowLib.Columns["供应商"].Visible = false;
            }

            if (this._oLib != null)
                this.lb_仓库.Text = "登入：" + this._oLib.仓库名称 + " ";
            else
                this.lb_仓库.Text = "登入";
            this.txt_编码.Text = this._IniCode;

            if (this._IniCode != "")
            {
                this._KeyEnter_Num = KeyEnterNumber.SelectGoods;
            }

            // Later calls override earlier ones, so the initial code has the last word. For
            // example, with the global mode 按商品树 and an initial code "A01", the dialog still ends
            // in 按编码.
            if (this.rb_按分类树.Checked || this.txt_编码.Text.Trim() == "")
            {
                this.set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
            else
            {
                this.set_分类树或编码查询(Type_商品选择方式.按编码);
            }

            if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按编码.ToString())
            {
                this.set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
            {
                this.set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
            if (this._IniCode != "")
            {
                this.set_分类树或编码查询(Type_商品选择方式.按编码);
            }

            if (this.Tree_Goods.SelectedNode != null)
            {
                this.Tree_Goods.SelectedNode.Expand();
            }

            this.cb_数量显示类型.SelectedIndex = 0;

            this._Is_可以刷新_商品资料列表 = true;
            this.Refresh_商品资料列表();

            CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font);
        }

        #endregion

        /// <summary>
        /// 恢复窗口参数初始值
        /// </summary>
        public void _Do_恢复窗口参数初始值()
        {
            this._IniCode = "";
            this._strType = "";
            this._oLib = null;
            this._oGoods = null;
            this._oNowLib = null;
            this._oGoodsUnit = null;
            this._sNowControl = DgvNowControl.dgv_Goods;
            // The checked state is restored from the ini file, defaulting to "false";
            // Convert.ToBoolean throws if the stored text is not a boolean word.
            this.chk_批量添加商品.Checked = Convert.ToBoolean(CommonFunction.ReadIniValue("Setting", "FrmD_SelectGoodsX", "chk_批量添加商品", "false"));
            this._Dgv_当前选中 = null;
            this._商品ID = 0;
            this._dgv_Main = null;
            // With _rule null, Load_窗口控件状态设置 stops at its first check until a rule is assigned
            // again.
            this._rule = null;
            this._is_选择成品_生产计划 = false;
        }


        #region 查询过滤条件
        private string get_商品属性条件()
        {
            // Starting from "1=0" lets every branch append " or ..." the same way. If no branch
            // adds anything, the condition matches no rows.
            string str_商品属性条件 = "1=0";
            // Single quotes are doubled so the text can sit inside the SQL string literals below.
            string strText = this.txt_编码.Text.Replace("'", "''");

            if (rb_按编码.Checked)
            {
                // For example, caption "商品编码" with text "AB" matches code prefix 'AB%', a name
                // containing 'AB', or code exactly 'AB'. Any caption other than "商品编码" or "商品名称"
                // searches 助记码 the same way.
                if (rb_按编码.Text == "商品编码")
                {
                    str_商品属性条件 = str_商品属性条件 + " or 商品编码 LIKE '" + strText + "%'";
                    str_商品属性条件 = str_商品属性条件 + " or 商品名称 LIKE '%" + strText + "%'";
                    str_商品属性条件 = str_商品属性条件 + " or 商品编码 = '" + strText + "'";
                }
                else if (rb_按编码.Text != "商品名称")
                {
                    str_商品属性条件 = str_商品属性条件 + " or 助记码 LIKE '" + strText + "%'";
                    str_商品属性条件 = str_商品属性条件 + " or 商品名称 LIKE '%" + strText + "%'";
                    str_商品属性条件 = str_商品属性条件 + " or 助记码 = '" + strText + "'";
                }
                else
                {
                    str_商品属性条件 = str_商品属性条件 + " or 商品名称 LIKE '%" + strText + "%'";
                }
            }

            // The root node (level 0) adds no category term, so tree mode with the root selected
            // matches nothing. The node's Tag must be an o_GoodsType, or the cast throws.
            if (rb_按分类树.Checked
                && Tree_Goods.SelectedNode != null
                && Tree_Goods.SelectedNode.Level != 0
                && Tree_Goods.SelectedNode.Tag != null)
            {
                o_GoodsType goodsType = (o_GoodsType)Tree_Goods.SelectedNode.Tag;
                str_商品属性条件 = str_商品属性条件 + " or 分类编码 LIKE '" + goodsType.分类编号 + "%'";
            }

            // The parentheses make the 是否停用 test, and the 是否套成品 test below, apply to every
            // or-alternative rather than only the last one.
            str_商品属性条件 = "(" + str_商品属性条件 + ") and 是否停用 = 0";

            if (_is_选择成品_生产计划)
            {
                str_商品属性条件 = str_商品属性条件 + " and 是否套成品 = 1";
            }

            return str_商品属性条件;
        }
        #endregion
    }
}
