/*
 * A WinForms user control that lets the user build a list of filter conditions on the columns of a
 * bound DataGridView and turns them into a SQL WHERE or HAVING fragment. Conditions come from two
 * places: the Add button's menu, which refresh_Dgv所有列 builds, and the grid's right-click menu.
 * Both paths fill the one shared Frm_添加条件 dialog, and on OK they append a MagicCond to
 * Panel_Conds. getWhere and getHaving walk those MagicCond children in the order they were added.
 * The control grows as conditions overflow and shrinks again on removal, tracked in _i撑大.
 * MagicQuery查询事件 tells the host to re-query, and the host then calls getWhere or getHaving.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections;
using System.Globalization;

namespace Common
{
    public partial class MagicQuery : UserControl
    {
        #region 声明
        /// <summary>
        /// 使用本当前控件的 DataGridView
        /// </summary>
        private DataGridView _dgv_Using;
        /// <summary>
        /// 使用本当前控件的 DataGridView
        /// </summary>
        public DataGridView dgv_Using
        {
            get { return _dgv_Using; }
            set
            {
                _dgv_Using = value;

                if (_dgv_Using != null)
                {
                    _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;
                    _dgv_Using.CellMouseDown += dgv_CellMouseDown;
                    // ToolTipText is read as query metadata in getColumnMsg and refresh_Dgv所有列
                    // ("#having#", "#noquery#" and an alternate column name), and with this off
                    // the grid does not show cell tooltips.
                    _dgv_Using.ShowCellToolTips = false;
                }
            }
        }


        /// <summary>
        /// The event carries no arguments, so subscribers must call getWhere or getHaving
        /// themselves to get the current conditions.
        /// </summary>
        public delegate void NewCondQueryHanlder();
        /// <summary>
        /// 用户更改查询条件产生的事件
        /// </summary>
        [Category("行为"), Description("用户更改查询条件产生的事件")]
        [DefaultValue(null)]
        public event NewCondQueryHanlder MagicQuery查询事件;

        /// <summary>
        /// 告诉客户端刷新
        /// </summary>
        private void NewCondQuery_Active()
        {
            // With no subscriber, adding, removing or pressing Enter changes the conditions but
            // triggers nothing.
            if (this.MagicQuery查询事件 != null)
                this.MagicQuery查询事件();
        }


        /// <summary>
        /// 显示效果是否横向
        /// </summary>
        private bool _is横向;
        /// <summary>
        /// 显示效果是否横向
        /// </summary>
        [Category("自定义属性"), Description("显示效果是否横向")]
        [DefaultValue(null)]
        public bool is横向
        {
            get { return _is横向; }
            set 
            {
                _is横向 = value;
                
                // In horizontal mode the bottom strip collapses and both buttons move into the
                // right-docked panel, so conditions line up left to right in a single 24-pixel
                // row.
                if (_is横向)
                {
                    panel_Bottom.Height = 0;

                    // 170 leaves room for both buttons and 63 for the Add button alone; is显示查询按钮
                    // recomputes this width when it changes later.
                    this.panel_Right.Width = (_is显示查询按钮 ? 170 : 63);
                    this.btn_添加条件.Parent = this.btn_查询.Parent = panel_Right;

                    this.Height = 24;
                    btn_查询.Left = 67;
                }
                else
                {
                    // In vertical mode the right panel collapses and the buttons return to the
                    // 24-pixel bottom strip, where conditions stack top to bottom.
                    this.panel_Right.Width = 0;
                    
                    panel_Bottom.Height = 24;

                    btn_查询.Parent = panel_Bottom;
                    btn_添加条件.Parent = panel_Bottom;
                    
                    // Centres the search button, e.g. control width 269 and button width 95 give
                    // Left = (269 - 95) / 2 = 87.
                    btn_查询.Left = (this.Width - btn_查询.Width) / 2;
                }
            }
        }

        /// <summary>
        /// 是否显示查询按钮
        /// </summary>
        private bool _is显示查询按钮;
        /// <summary>
        /// 是否显示查询按钮
        /// </summary>
        [Category("自定义属性"), Description("是否显示查询按钮")]
        [DefaultValue(true)]
        public bool is显示查询按钮
        {
            get { return _is显示查询按钮; }
            set
            {
                _is显示查询按钮 = value;
                btn_查询.Visible = _is显示查询按钮;
                // Only horizontal mode sizes panel_Right by the button's visibility, because in
                // vertical mode that panel is kept at width 0.
                if (_is横向)
                    this.panel_Right.Width = (_is显示查询按钮 ? 170 : 63);
            }
        }

        /// <summary>
        /// 用来指定哪些列不出现在隐藏列的列表中
        /// </summary>
        private string _NoShowColumns;
        /// <summary>
        /// 用来指定哪些列不出现在隐藏列的列表中
        /// </summary>
        [Category("自定义属性"), Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割")]
        [DefaultValue(null)]
        public string NoShowColumns
        {
            get { return _NoShowColumns; }
            set { _NoShowColumns = value; }
        }
        #endregion


        #region 添加 新条件  相关代码

        /// <summary>
        /// One dialog instance is reused by both add paths; its _iDgv当前行/_iDgv当前列 fields carry the
        /// right-clicked cell from dgv_CellMouseDown to 本列查询等于_Click.
        /// </summary>
        private Frm_添加条件 _Frm_新条件;

        /// <summary>
        /// 添加条件时控件撑大的宽或高; 删除条件时至多缩回这么多
        /// </summary>
        private int _i撑大;

        /// <summary>
        /// 显示鼠标右键菜单
        /// </summary>
        private bool _is显示鼠标右键菜单;

        /// <summary>
        /// 显示鼠标右键菜单
        /// </summary>
        [Category("自定义属性"), Description("显示鼠标右键菜单。用于控制是否支持在表格上右击，显示增加查询条件")]
        [DefaultValue(true)]
        public bool is显示鼠标右键菜单
        {
            get { return _is显示鼠标右键菜单; }
            set 
            {
                _is显示鼠标右键菜单 = value;
                if (_dgv_Using != null)
                {
                    _dgv_Using.ContextMenuStrip = (_is显示鼠标右键菜单 ? menu_Dgv右键菜单 : null);
                }
            }
        }

        #endregion
        

        /// <summary>
        /// 列值转换。为了解决DataTable中的数据的显示与DataBase的存储的值不一致的问题
        /// </summary>
        private System.Collections.ArrayList _ColumnValChange;

        public MagicQuery()
        {
            InitializeComponent();

            // Goes through the property so that the buttons are parented into panel_Bottom; the
            // vertical branch does not read _is显示查询按钮, so setting that flag afterwards is fine.
            is横向 = false;
            _is显示查询按钮 = true;
            _NoShowColumns = "";
            _Frm_新条件 = new Frm_添加条件();
            _is显示鼠标右键菜单 = true;
            // Each entry is a "column|old|new" string written by Add_列值转换 and read by fun_检查值转换表.
            this._ColumnValChange = new ArrayList();
        }

        /// <summary>
        /// 获取Where
        /// </summary>
        /// <returns></returns>
        public string getWhere()
        {
            return getWhereOrHaving(false);
        }

        /// <summary>
        /// 获取Having
        /// </summary>
        /// <returns></returns>
        public string getHaving()
        {
            return getWhereOrHaving(true);
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        private string getWhereOrHaving(bool isHaving)
        {
            // Starts from "1=1" so that every real condition can be prefixed with " and " and an
            // empty list still yields a valid expression, "(1=1)".
            string rs = "1=1";
            string str_引号 = "";
            string colName = "";

            // BringToFront puts each new condition at index 0, so walking from the last index down
            // handles conditions oldest first, which is also their docked order on screen.
            for(int i = this.Panel_Conds.Controls.Count-1; i>=0;i--)
            {
                // Every child of Panel_Conds must be a MagicCond, or this cast throws.
                MagicCond cond = (MagicCond)Panel_Conds.Controls[i];

                if (cond.is_OR)
                {
                    // An OR marker at the very start or right after another OR adds nothing, so
                    // leading or repeated ORs collapse away.
                    if (!rs.EndsWith(" or ") && rs != "1=1")
                        rs += " or ";
                    continue;
                }

                columnMsg curCol = cond.columnMsg;
                
                // WHERE and HAVING are built in separate passes; each condition lands in only one,
                // chosen by the column's "#having#" tooltip marker.
                if (isHaving != curCol.is_HavingSql)
                    continue;

                if (!get验证数据结果(curCol.data_Type, cond.txt_条件值.Text, curCol.format))
                {
                    // Invalid input is not only skipped but erased from the condition's text box,
                    // so the user sees it was ignored.
                    cond.txt_条件值.Text = "";
                    continue;
                }

                // Operators outside 包含, 开头 and the IsComparisonOperator list drop the condition
                // silently.
                if (cond.cb_符号.Text != "包含" && cond.cb_符号.Text != "开头" && !IsComparisonOperator(cond.cb_符号.Text))
                    continue;

                str_引号 = "";

                if (curCol.data_Type == typeof(string))
                    str_引号 = "'";

                // String and DateTime values are always quoted; other types stay unquoted unless
                // the value fails to parse as a number below.
                if (curCol.data_Type == typeof(DateTime))
                {
                    str_引号 = "'";

                    if (curCol.format == "yyyy年MM月dd日"
                        || curCol.format == "yyyy年MM月dd日 hh时mm分ss秒"
                        || curCol.format == "yyyy年MM月dd日 HH时mm分ss秒")
                        str_引号 = "'";
                }

                // The SQL column is the tooltip text minus a "#having#" prefix, falling back to
                // DataPropertyName when the tooltip is empty; e.g. "#having#sum(qty)" yields
                // "sum(qty)".
                colName = curCol.other_name;
                if (colName.StartsWith("#having#"))
                    colName = colName.Substring("#having#".Length);
                if (colName == "")
                    colName = curCol.db_name;

                // After an OR the condition follows " or " directly, giving e.g. "1=1 and A = 1 or
                // B = 2".
                if (!rs.EndsWith(" or "))
                    rs += " and ";

                // The lookup uses the same column name as the SQL, and doubling single quotes
                // keeps a value such as O'Neil inside its literal.
                string str_条件值 = fun_检查值转换表(colName, cond.txt_条件值.Text).Replace("'", "''");

                decimal tmp_num;
                // An unquoted value that parses in the current culture is rewritten in invariant
                // form, e.g. "1,234.50" under en-US becomes "1234.50"; one that does not parse is
                // quoted instead.
                if (str_引号 == "" && !decimal.TryParse(str_条件值, NumberStyles.Number, CultureInfo.CurrentCulture, out tmp_num))
                    str_引号 = "'";
                else if (str_引号 == "")
                    str_条件值 = decimal.Parse(str_条件值, NumberStyles.Number, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);

                // 包含 wraps the value as '%v%' and 开头 as 'v%', whatever the column type; other
                // operators are emitted as typed, e.g. "Name like 'a%'".
                if (cond.cb_符号.Text == "包含")
                    rs += colName + " like '%" + str_条件值 + "%'";
                else if (cond.cb_符号.Text == "开头")
                    rs += colName + " like '" + str_条件值 + "%'";
                else
                    rs += colName + " " + cond.cb_符号.Text + " " + str_引号 + str_条件值 + str_引号;
            }

            // Removes an OR left dangling by a trailing OR marker, whose " or " is four
            // characters.
            if (rs.EndsWith(" or "))
                rs = rs.Substring(0, rs.Length - 4);

            return "(" + rs + ")";
        }

        /// <summary>
        /// 检查比较符号
        /// </summary>
        /// <param name="op"></param>
        /// <returns></returns>
        private static bool IsComparisonOperator(string op)
        {
            // Matching is trimmed and case-insensitive, so "Like" from the right-click menu is
            // accepted as "like".
            switch ((op ?? "").Trim().ToLowerInvariant())
            {
                case "=":
                case "<>":
                case "!=":
                case ">":
                case ">=":
                case "<":
                case "<=":
                case "like":
                case "not like":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 验证数据能否正确
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="value"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        private bool get验证数据结果(System.Type dataType, string value, string format)
        {
            bool rs = true;

            // Numeric columns must parse with Decimal.Parse in the current culture; an empty value
            // fails here, while string and untyped columns accept anything.
            if (dataType == typeof(decimal) || dataType == typeof(int))
            {
                try
                {
                    Decimal.Parse(value);
                }
                catch
                {
                    return false;
                }
            }

            if (dataType == typeof(DateTime))
            {
                try
                {
                    // Date-only formats accept four digits, one or two digits and two digits, each
                    // dash optional, e.g. an eight-digit run with no separators.
                    if (format == "yyyy年MM月dd日" || format == "yyyy年MM月dd日 hh时mm分ss秒" || format == "yyyy年MM月dd日 HH时mm分ss秒")
                    {
                        if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^\d{4}-{0,1}\d{1,2}-{0,1}\d{2}$"))
                            return false;
                    }
                    else
                    {
                        // Other DateTime formats also allow an optional " H:mm:ss" style time
                        // part.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^\d{4}-{0,1}\d{1,2}-{0,1}\d{2}( \d{1,2}:\d{0,2}:\d{0,2})?$"))
                            return false;
                    }

                    // Passing the pattern is not enough; DateTime.Parse must also accept the text
                    // in the current culture.
                    DateTime.Parse(value);
                }
                catch
                {
                    return false;
                }
            }
            return rs;
        }
        
        /// <summary>
        /// 刷新 "显示列"
        /// </summary>
        public void refresh_Dgv所有列()
        {
            // Until this runs with a grid set, menu_增加条件 stays empty and the Add button shows an
            // empty menu.
            if (_dgv_Using == null)
                return;

            btn_查询.SubItems.Clear();
            menu_增加条件.Items.Clear();

            ToolStripMenuItem menu;
            for (int i = 0; i < _dgv_Using.ColumnCount; i++)
            {
                DataGridViewColumn dgvCol = _dgv_Using.Columns[i];

                // Hidden columns and names listed in NoShowColumns never get a menu entry.
                if (!IsCanEditColumn(dgvCol.Name) || !dgvCol.Visible)
                    continue;

                columnMsg tmp_columnMsg = getColumnMsg(dgvCol);

                if (dgvCol.ToolTipText.Contains("#noquery#"))
                    continue;

                // With no ValueType, the type is guessed from the display format: one containing
                // yyyy, MM or dd means DateTime, any other non-empty format (e.g. "N2") means
                // decimal, and no format means string.
                if (tmp_columnMsg.data_Type == null && dgvCol.DefaultCellStyle != null)
                {
                    string tmp_format = dgvCol.DefaultCellStyle.Format;

                    if (tmp_format.Contains("yyyy") || tmp_format.Contains("MM") || tmp_format.Contains("dd") || tmp_format.Contains("yyyy年MM月dd日"))
                    {
                        tmp_columnMsg.data_Type = typeof(DateTime);
                    }
                    else if (tmp_format.Length > 0)
                    {
                        tmp_columnMsg.data_Type = typeof(decimal);
                    }
                    else
                    {
                        tmp_columnMsg.data_Type = typeof(string);
                    }
                }

                menu = new ToolStripMenuItem();
                menu.Name = "menu" + i.ToString();
                // The "查询 " prefix is removed in menu_添加动态条件_Click by cutting at the first space,
                // so header texts may contain spaces.
                menu.Text = "查询 " + dgvCol.HeaderText;
                menu.Click += new EventHandler(menu_添加动态条件_Click);
                // The column metadata travels on the item's Tag to the click handler.
                menu.Tag = tmp_columnMsg;
                this.menu_增加条件.Items.Add(menu);
            }

            // The list always ends with a separator and an "或者" item that inserts an OR marker.
            menu_增加条件.Items.Add(new ToolStripSeparator());

            menu = new ToolStripMenuItem();
            menu.Name = "menu_或";
            menu.Text = "或者";
            menu.Click += new EventHandler(menu_添加分隔_或_Click);
            menu_增加条件.Items.Add(menu);
        }

        /// <summary>
        /// 检查禁止指定列名称
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        private bool IsCanEditColumn(string columnName)
        {
            // Names are matched exactly with no trimming, so "A, B" excludes "A" and " B", not
            // "B".
            string[] showColumns = _NoShowColumns.Split(',');

            foreach (string tmp in showColumns)
            {
                if (columnName == tmp)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 增加列值转换表
        /// </summary>
        /// <param name="str_列名">当前列的DB名称</param>
        /// <param name="str_旧值">当前列的原始值</param>
        /// <param name="str_新值">当前列的新值</param>
        public void Add_列值转换(string str_列名, string str_旧值, string str_新值)
        {
            // The name and both values must not contain '|', because lookup splits each entry on
            // it.
            _ColumnValChange.Add(str_列名 + "|" + str_旧值 + "|" + str_新值);
        }

        /// <summary>
        /// 检查值转换表
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="oldVal"></param>
        /// <returns></returns>
        private string fun_检查值转换表(string columnName, string oldVal)
        {
            string tbName = "";
            string old = "";
            string newVal = "";

            if (_ColumnValChange.Count < 1)
                return oldVal;

            // Entries are scanned in insertion order and the first one matching both column and
            // value wins, so later duplicates are ignored.
            foreach (string tmp in _ColumnValChange)
            {
                tbName = tmp.Split('|')[0];
                old = tmp.Split('|')[1];
                newVal = tmp.Split('|')[2];

                if (columnName != tbName)
                    continue;

                if (oldVal == old)
                {
                    return newVal;
                }
            }

            return oldVal;
        }

        /// <summary>
        /// 菜单选中执行动作:添加条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_添加动态条件_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem cur_menu = (ToolStripMenuItem)sender;
            this._Frm_新条件.DataType = ((columnMsg)cur_menu.Tag).data_Type;
            this._Frm_新条件.lb_列名.Text = cur_menu.Text.Substring(cur_menu.Text.IndexOf(" ") + 1);
            // Conditions added from this menu start with ">=" and an empty value, unlike the
            // right-click path, which pre-fills from the clicked cell.
            this._Frm_新条件.cb_符号.Text = ">=";
            this._Frm_新条件.txt_条件值.Text = "";
            this._Frm_新条件.txt_条件值.Select();
            this._Frm_新条件.format = ((columnMsg)cur_menu.Tag).format;

            // Only an OK result adds a condition; the dialog keeps its last values for the next
            // use.
            if (this._Frm_新条件.ShowDialog() == DialogResult.OK)
                Add_新条件((columnMsg)cur_menu.Tag);
        }

        /// <summary>
        /// 菜单选中执行动作:添加或.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_添加分隔_或_Click(object sender, EventArgs e)
        {
            MagicCond newCond = new MagicCond();

            // The OR marker reuses a fresh MagicCond with an empty columnMsg; getWhereOrHaving
            // checks is_OR before reading that metadata.
            int tmpLbNameLength = newCond.lb_列名.Width;

            newCond.columnMsg = new columnMsg();
            newCond.Dock = (_is横向 ? DockStyle.Left : DockStyle.Top);
            newCond.is_OR = true;

            // Horizontally the marker is narrowed to its label's width; vertically it keeps full
            // width.
            if (_is横向)
                newCond.Width = tmpLbNameLength;
            else
                newCond.lb_列名.Width = tmpLbNameLength;

            Panel_Conds.Controls.Add(newCond);
            // Moves the marker to index 0 so it docks after all earlier conditions.
            newCond.BringToFront();

            if (_is横向)
            {
                if ((newCond.Left + newCond.Width) > Panel_Conds.Width)
                {
                    // Grows the control just enough to show the new item and records the growth,
                    // e.g. vertical height 111, top 87, height 25 and bottom 24 give a new height
                    // of 140 and add 29 to _i撑大.
                    _i撑大 += newCond.Left + newCond.Width + panel_Right.Width + 4 - this.Width;
                    this.Width = newCond.Left + newCond.Width + panel_Right.Width + 4;
                }
            }
            else
            {
                if ((newCond.Top + newCond.Height) > Panel_Conds.Height)
                {
                    _i撑大 += newCond.Top + newCond.Height + panel_Bottom.Height + 4 - this.Height;
                    // Unlike Add_新条件, adding an OR marker raises no query event.
                    this.Height = newCond.Top + newCond.Height + panel_Bottom.Height + 4;
                }
            }
        }

        /// <summary>
        /// 菜单选中执行动作:添加新条件
        /// </summary>
        /// <param name="myCol"></param>
        private void Add_新条件(columnMsg myCol)
        {
            MagicCond newCond = new MagicCond();
            newCond.columnMsg = myCol;
            newCond.cb_符号.Text = _Frm_新条件.cb_符号.Text;
            newCond.txt_条件值.Text = _Frm_新条件.txt_条件值.Text;
            newCond.lb_列名.Text = this._Frm_新条件.lb_列名.Text;
            newCond.Dock = (_is横向 ? DockStyle.Left : DockStyle.Top);           //设为Dock左边，代表控件横排排放
            // Enter in any condition's value box re-raises the query event through
            // magicCond_KeyPress.
            newCond.txt_条件值.KeyPress += magicCond_KeyPress;      //每个动作控件均注册这个时间

            Panel_Conds.Controls.Add(newCond);
            newCond.BringToFront();

            if (_is横向)
            {
                if ((newCond.Left + newCond.Width) > Panel_Conds.Width)
                {
                    _i撑大 += newCond.Left + newCond.Width + panel_Right.Width + 4 - this.Width;
                    this.Width = newCond.Left + newCond.Width + panel_Right.Width + 4;
                }
            }
            else
            {
                if ((newCond.Top + newCond.Height) > Panel_Conds.Height)
                {
                    _i撑大 += newCond.Top + newCond.Height + panel_Bottom.Height + 4 - this.Height;
                    this.Height = newCond.Top + newCond.Height + panel_Bottom.Height + 4;
                }
            }

            // The host is told at once, so the new condition takes effect without pressing the
            // search button.
            this.NewCondQuery_Active();
        }

        /// <summary>
        /// Panel_Conds 删除控件之后重新Check是否需要变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Shrinks by the removed item's size, but never more than the growth recorded so far,
            // e.g. removing a 25-pixel item with _i撑大 at 29 shrinks by 25 and leaves 4.
            int i缩回 = Math.Min(_is横向 ? e.Control.Width : e.Control.Height, _i撑大);
            _i撑大 -= i缩回;
            if (_is横向)
            {
                this.Width = this.Width - i缩回;
            }
            else
            {
                this.Height = this.Height - i缩回;
            }

            // Any removal from Panel_Conds also triggers a re-query.
            NewCondQuery_Active();
        }

        /// <summary>
        /// magicCond 自定义控件中的TextBox的 KeyPress 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void magicCond_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter.
            if (e.KeyChar == 13)
                NewCondQuery_Active();
        }







        private void btn_查询_Click(object sender, EventArgs e)
        {
            NewCondQuery_Active();
        }

        #region 右键菜单栏####################################################################################

        #region DataGridView右鍵菜單Menu

        /// <summary>
        /// 获取指定列的列信息
        /// </summary>
        /// <param name="dgvCol"></param>
        /// <returns></returns>
        private columnMsg getColumnMsg(DataGridViewColumn dgvCol)
        {
            columnMsg rs = new columnMsg();
            rs.db_name = dgvCol.DataPropertyName;
            rs.show_name = dgvCol.HeaderText;
            // The whole tooltip is kept as other_name; getWhereOrHaving strips a "#having#" prefix
            // from it before use.
            rs.other_name = dgvCol.ToolTipText;
            rs.is_HavingSql = dgvCol.ToolTipText.StartsWith("#having#");
            rs.data_Type = dgvCol.ValueType;
            rs.format = dgvCol.DefaultCellStyle.Format;

            return rs;
        }
        #endregion


        void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_dgv_Using == null)
                return;
            if (_dgv_Using.CurrentCell == null)
                return;
            if (!is显示鼠标右键菜单)
                return;

            // While the control is hidden the grid loses its context menu; it is restored on the
            // next mouse down once the control is visible again.
            if (!this.Visible)
            {
                _dgv_Using.ContextMenuStrip = null;
                return;
            }

            _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;

            // Only a right-click on a real cell goes on; header clicks have a negative row or
            // column index.
            if (e.Button != MouseButtons.Right)
                return;
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            // The clicked row and cell become current, and their indexes are stored on the dialog
            // for 本列查询等于_Click.
            _dgv_Using.Rows[e.RowIndex].Selected = true;
            _dgv_Using.CurrentCell = this._dgv_Using.Rows[e.RowIndex].Cells[e.ColumnIndex];

            _Frm_新条件._iDgv当前行 = e.RowIndex;
            _Frm_新条件._iDgv当前列 = e.ColumnIndex;

            // String columns get Like, 开头 and 包含 but no ordering operators, other columns the
            // reverse; 等于 and 不等于 are always shown.
            bool isString = (this._dgv_Using.Columns[e.ColumnIndex].ValueType == typeof(string));
            本列查询大于.Visible = !isString;
            本列查询大于等于.Visible = !isString;
            本列查询小于.Visible = !isString;
            本列查询小于等于.Visible = !isString;
            本列查询Like.Visible = isString;
            本列查询开头.Visible = isString;
            本列查询包含.Visible = isString;
        }
        
        private void 本列查询等于_Click(object sender, EventArgs e)
        {
            string str_菜单;
            int col;
            int row;
            string txt_cond_val;
            columnMsg curCol;

            if (_dgv_Using == null)
                return;
            if (_dgv_Using.CurrentCell == null)
                return;

            // All right-click items share this handler, and the operator comes from the text after
            // "本列查询", e.g. "本列查询大于等于" becomes ">=" and "本列查询Like" stays "Like".
            str_菜单 = ((ToolStripMenuItem)sender).Text;
            row = _Frm_新条件._iDgv当前行;
            col = _Frm_新条件._iDgv当前列;

            DataGridViewColumn dgvCol = _dgv_Using.Columns[col];

            // Columns marked "#noquery#" are refused with a message instead of being silently
            // skipped.
            if (dgvCol.ToolTipText.Contains("#noquery#"))
            {
                MessageBox.Show((dgvCol.HeaderText == "" ? "该列" : dgvCol.HeaderText) + "不允许查询");
                return;
            }

            // A cell with no value adds no condition.
            if (_dgv_Using.Rows[row].Cells[col].Value == null)
                return;

            _Frm_新条件.DataType = dgvCol.ValueType;
            _Frm_新条件.cb_符号.Text = get_右键符号(str_菜单.Substring("本列查询".Length));
            _Frm_新条件.lb_列名.Text = dgvCol.HeaderText;
            _Frm_新条件.txt_dgv列名.Text = dgvCol.Name;
            _Frm_新条件.format = dgvCol.DefaultCellStyle.Format;

            if (_dgv_Using.Rows[row].Cells[col].Value == null)
                _Frm_新条件.txt_条件值.Text = "";
            else
            {
                txt_cond_val = _dgv_Using.Rows[row].Cells[col].Value.ToString();

                // A formatted decimal is shown in its display format, e.g. "N2" turns 1234.5 into
                // "1,234.50" under en-US, and getWhereOrHaving parses that back with
                // NumberStyles.Number.
                if (_Frm_新条件.DataType == typeof(decimal) && _Frm_新条件.format != "")
                    txt_cond_val = Frame.DataType.decimal_from_obj(txt_cond_val).ToString(_Frm_新条件.format);

                _Frm_新条件.txt_条件值.Text = txt_cond_val;
            }

            if (_Frm_新条件.DataType == typeof(DateTime))
            {
                try
                {
                    string txt_formatType = "g";

                    if (_Frm_新条件.format != "" && _Frm_新条件.format != "g")
                        txt_formatType = (_Frm_新条件.format.Contains(":") ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd");
                    
                    // If the cell value is not a DateTime the cast throws, the catch ignores it,
                    // and the value's ToString text stays in the box.
                    _Frm_新条件.txt_条件值.Text = ((DateTime)_dgv_Using.Rows[row].Cells[col].Value).ToString(txt_formatType);
                }
                catch {}
            }

            _Frm_新条件.txt_条件值.SelectAll();
            _Frm_新条件.txt_条件值.Select();
            
            if (this._Frm_新条件.ShowDialog() == DialogResult.OK)
            {
                // The column metadata is rebuilt from the grid column, so ValueType is not
                // inferred from the format here as it is in refresh_Dgv所有列.
                curCol = getColumnMsg(dgvCol);
                this.Add_新条件(curCol);
            }
        }

        /// <summary>
        /// 右键菜单项(本列查询等于 等)对应的符号; Like、开头、包含 即其名
        /// </summary>
        private static string get_右键符号(string str_菜单)
        {
            string[] 名称 = { "等于", "不等于", "大于", "大于等于", "小于", "小于等于" };
            string[] 符号 = { "=", "<>", ">", ">=", "<", "<=" };
            int i = Array.IndexOf(名称, str_菜单);
            // Unlisted names such as "Like", "开头" and "包含" are returned unchanged, and
            // getWhereOrHaving handles them by name.
            return i < 0 ? str_菜单 : 符号[i];
        }

        /// <summary>
        /// 增加按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            // Opens the column menu at the button's right edge.
            menu_增加条件.Show(this.btn_添加条件, this.btn_添加条件.Width, 0);
        }

        #endregion####################################################################################


    }
}
