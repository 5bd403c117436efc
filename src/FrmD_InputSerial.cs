/*
 * Collects a list of serial numbers for the caller, either in a grid (add one, add a numeric
 * range, delete rows) or as free text with one serial per line. All grid edits go through the
 * comma-separated field _str_序列号s, and after each change RefreshDgvData rebuilds the grid and its
 * count label from that string. On OK, text-mode input replaces the string, duplicates are
 * dropped, and the result is wrapped in outer commas. Empty text-mode input, or a result over 4000
 * characters, resets DialogResult to None and shows a message. The two radio buttons switch which
 * tab is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Common
{
    public class FrmD_InputSerial : Frame.FrmBaseDialog
    {
        #region 成员变量
        /// <summary>
        /// Comma-separated serials and the result read by the caller. New entries are put at the
        /// front, so the grid shows the newest first. After OK it is either "" or wrapped, like
        /// ",C,B,A,".
        /// </summary>
        public string _str_序列号s;
        #endregion

        #region 构造函数
        public FrmD_InputSerial()
        {
            InitializeComponent();

            // Starts empty rather than null, because every handler calls Trim and Split on it.
            _str_序列号s = "";
        }
        #endregion


        #region 事件处理
        void FrmD_InputSerial_Load(object sender, EventArgs e)
        {
            // Rows are added by hand into the designer columns, so no columns may be generated
            // automatically.
            dgv_Main.AutoGenerateColumns = false;
            // Hides the text tab at start to match rb_表格模式, which the designer sets to Checked.
            tabItem_文本模式.Visible = false;

            RefreshDgvData();
        }
        #region 刷新表单
        /// <summary>
        /// 刷新表单
        /// </summary>
        private void RefreshDgvData()
        {
            #region 刷新数据
            int index = 0;

            #region 先清空表内
            // Clears first so the grid shows exactly the current string and never keeps stale
            // rows.
            dgv_Main.Rows.Clear();
            #endregion

            #region 刷新表格数据
            // Trimming drops outer commas, and the check below skips the empty pieces that ",,"
            // leaves behind.
            if (_str_序列号s.Trim(',') != "")
            {
                string[] arr_序列号 = _str_序列号s.Trim(',').Split(',');
                foreach (string value in arr_序列号)
                {
                    if (value != "")
                    {
                        //增加行
                        index = dgv_Main.Rows.Add();
                        dgv_Main.Rows[index].Cells["序列号"].Value = value;
                    }
                }
            }
            #endregion

            // The count is the row count; AllowUserToAddRows is false, so no placeholder row is
            // counted.
            lb_数量表格.Text = "数量" + dgv_Main.RowCount + "个";
            #endregion           
        }
        #endregion
        #region 单个添加
        /// <summary>
        /// An empty box is ignored, but whitespace is not trimmed. Example: with the list "B,A",
        /// adding "C" gives "C,B,A".
        /// </summary>
        private void btn_单个添加_Click(object sender, EventArgs e)
        {
            if (txt_单个序列号.Text == "")
            {
                return;
            }
            else if (Is_存在重复序列号(_str_序列号s, txt_单个序列号.Text))
            {
                MessageBox.Show("序列号出现重复无法添加！");
                txt_单个序列号.Focus();
                return;
            }
            else
            {
                // Trims before prepending so commas do not pile up; on an empty list the result
                // "C," loses its trailing comma at the next Trim.
                _str_序列号s = _str_序列号s.Trim(',');
                //序列号
                _str_序列号s = txt_单个序列号.Text + "," + _str_序列号s;
                RefreshDgvData();
                txt_单个序列号.Text = "";
                txt_单个序列号.Focus();
            }            
        }
        #endregion
        #region 批量添加
        private void btn_批量添加_Click(object sender, EventArgs e)
        {
            #region 添加检测
            if (txt_序列号始.Text.Trim() == "")
            {
                txt_序列号始.Focus();
                return;
            }
            else if (txt_序列号末.Text.Trim() == "")
            {
                txt_序列号末.Focus();
                return;
            }
            else if (txt_序列号始.Text.Length != txt_序列号末.Text.Length)
            {
                MessageBox.Show("起始序列号和结束序列号的长度不相等！");
                txt_序列号始.Focus();
                return;
            }
            
            #endregion

            string start = txt_序列号始.Text.Trim();
            string end = txt_序列号末.Text.Trim();

            //相同的前缀
            string str_前置序列号 = "";
            // Builds the shared prefix and stops one character before the end of start, so at
            // least one character is left to parse. For "AB0095" and "AB0120" the prefix is "AB0".
            for (int i = 0; i < start.Length - 1 && i < end.Length; i++)
            {
                if (start.Substring(i, 1) == end.Substring(i, 1))
                {
                    str_前置序列号 = str_前置序列号 + start.Substring(i, 1);
                }
                else
                {
                    break;
                }
            }

            int st = 0;
            int en = 0;
            try
            {
                // Parses what follows the prefix: "095" gives 95 and "120" gives 120. A letter
                // left after the prefix, or a value too large for int, falls into the catch.
                st = int.Parse(start.Substring(str_前置序列号.Length));
                en = int.Parse(end.Substring(str_前置序列号.Length));
            }
            catch
            {
                MessageBox.Show("请检查序列号始和序列号末填写是否正确！");
                return;
            }

            // Swaps the bounds so a range typed high-to-low still runs upward.
            if (st > en)
            {
                int sta = st;
                st = en;
                en = sta;
            }

            _str_序列号s = _str_序列号s.Trim(',');

            // Each generated serial is prepended, so the highest number ends up first in the list.
            for (int i = st; i <= en; i++)
            {
                string str_序列号 = str_前置序列号;

                //补零
                for (int count = 0; count < en.ToString().Length - i.ToString().Length; count++)
                {
                    str_序列号 = str_序列号 + "0";
                }
                str_序列号 = str_序列号 + i;

                //判断重复序列号
                if (Is_存在重复序列号(_str_序列号s, str_序列号))
                    continue;

                _str_序列号s = str_序列号 + "," + _str_序列号s;
            }
            RefreshDgvData();
        }
        #endregion
        #region 重复检测
        /// <summary>
        /// Exact, case-sensitive match against each non-empty entry, so an empty 序列号 never counts
        /// as a duplicate.
        /// </summary>
        private bool Is_存在重复序列号(string str_序列号s, string 序列号)
        {
            string[] arr_序列号 = str_序列号s.Trim(',').Split(',');
            foreach (string str_序列号_in in arr_序列号)
            {
                if (str_序列号_in != "")
                {
                    if (序列号 == str_序列号_in)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        #region 表单检测
        /// <summary>
        /// Deletes a row when the mouse is released over the 删除 button column. It reads the serial
        /// from CurrentRow, not from e.RowIndex.
        /// </summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.ColumnIndex < 0) || (e.RowIndex < 0))
                return;
            if (dgv_Main.RowCount < 1 || dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentRow.Cells["序列号"].Value == null)
                return;

            string str_删除序列号 = dgv_Main.CurrentRow.Cells["序列号"].Value.ToString();
            if (dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除")
                return;

            // Splits without trimming, keeps empty pieces, and drops every entry equal to the
            // deleted serial; the Trim below removes the outer commas.
            string[] arr_序列号 = _str_序列号s.Split(',');
            string str_剩余序列号s = "";
            foreach (string str in arr_序列号)
            {
                if (str == str_删除序列号 && str_删除序列号 != "")
                {
                    continue;
                }
                str_剩余序列号s = str_剩余序列号s + "," + str;
            }
            this._str_序列号s = str_剩余序列号s.Trim(',');
            RefreshDgvData();
        }
        #endregion

        #region 确定
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // "\r\n" is listed first so Windows line ends are not split into two pieces.
            string[] strDelimiter = { "\r\n", "\n" };

            string[] rows = null;
            if (tab_Main.SelectedTab == tabItem_文本模式)
            {
                // In text mode the grid contents are discarded and the list is rebuilt from the
                // text lines in their order.
                _str_序列号s = "";
                rows = list_序列号.Text.Split(strDelimiter, StringSplitOptions.RemoveEmptyEntries);

                if (rows.Length >= 1)
                {
                    foreach (string row in rows)
                    {
                        if (!Is_存在重复序列号(_str_序列号s, row))
                        {
                            _str_序列号s = _str_序列号s + "," + row;
                        }
                    }
                }
                else
                {
                    // No non-empty line: keeps the dialog from closing with OK and returns focus
                    // to the text box.
                    DialogResult = DialogResult.None;
                    MessageBox.Show("没有需要确认的内容！");
                    list_序列号.Focus();
                    return;
                }
            }

            _str_序列号s = _str_序列号s.Trim(',');

            if (_str_序列号s != "")
            {
                // Outer commas make every entry bounded on both sides, e.g. "C,B,A" becomes
                // ",C,B,A,".
                _str_序列号s = "," + _str_序列号s + ",";
            }

            // Measured after wrapping, so the two added commas count toward the 4000 limit.
            if (_str_序列号s.Length > 4000)
            {
                DialogResult = DialogResult.None;
                MessageBox.Show("选择过多或序列号长度过长请检查!");
            }
        }
        #endregion
        #region 清空全部行
        /// <summary>
        /// Clears the grid and the string directly instead of going through RefreshDgvData, then
        /// resets the count label itself.
        /// </summary>
        private void btn_批量删除_Click(object sender, EventArgs e)
        {            
            if (MessageBox.Show("确定要清除选中的行吗?", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                dgv_Main.Rows.Clear();
                _str_序列号s = "";
                lb_数量表格.Text = "数量" + dgv_Main.RowCount + "个";
            }
        }
        #endregion
        #region 文本框相对应内容
        /// <summary>
        /// Removes every space, including spaces inside a serial. It moves the caret back by the
        /// number of characters removed, clamped at zero: a caret at 10 in 12 characters that lose
        /// 2 spaces lands at 8.
        /// </summary>
        private void list_序列号_TextChanged(object sender, EventArgs e)
        {
            int i光标 = list_序列号.SelectionStart, i原长 = list_序列号.Text.Length;
            list_序列号.Text = list_序列号.Text.Replace("\r\n \r\n", "\r\n");
            list_序列号.Text = list_序列号.Text.Replace(" ", "");
            list_序列号.SelectionStart = Math.Max(0, i光标 - (i原长 - list_序列号.Text.Length));

            #region 获取数量
            string[] strDelimiter = { "\r\n", "\n" };
            string[] rows = list_序列号.Text.Split(strDelimiter, StringSplitOptions.RemoveEmptyEntries);

            // Counts non-empty lines, duplicates included; duplicates are only dropped on OK.
            int nowLines = rows.Length;

            lb_数量文本.Text = "数量" + nowLines + "个";
            #endregion
        }
        #endregion

        #region 文本框快捷键
        /// <summary>
        /// Enter runs the same path as clicking 单个添加.
        /// </summary>
        private void txt_单个序列号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_单个添加.PerformClick();
            }
        }

        /// <summary>
        /// Enter moves on to the end field.
        /// </summary>
        private void txt_序列号始_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txt_序列号末.Focus();
            }
        }

        /// <summary>
        /// Enter in the end field starts the batch add.
        /// </summary>
        private void txt_序列号末_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_批量添加.PerformClick();
            }
        }
        #endregion
        #endregion

        #region 模式选择
        /// <summary>
        /// Both radio buttons sit in panel_Bottom and form one group, so this handler also runs
        /// when rb_表格模式 is unchecked and covers both modes.
        /// </summary>
        private void rb_表格模式_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_表格模式.Checked)
            {
                tabItem_表格模式.Visible = true;
                tabItem_文本模式.Visible = false;
            }
            else
            {
                tabItem_文本模式.Visible = true;
                tabItem_表格模式.Visible = false;
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Owns the two TabItems created with this container, so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_批量删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_单个添加 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_数量表格 = new System.Windows.Forms.Label();
            this.btn_批量添加 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.tabItem_表格模式 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_数量文本 = new System.Windows.Forms.Label();
            this.list_序列号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItem_文本模式 = new DevComponents.DotNetBar.TabItem(this.components);
            this.rb_表格模式 = new System.Windows.Forms.RadioButton();
            this.rb_文本模式 = new System.Windows.Forms.RadioButton();
            this.txt_单个序列号 = new Frame.TextNumBox();
            this.txt_序列号始 = new Frame.TextNumBox();
            this.txt_序列号末 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).BeginInit();
            this.tab_Main.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(122, 3);
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(6, 3);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.rb_文本模式);
            this.panel_Bottom.Controls.Add(this.rb_表格模式);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 284);
            this.panel_Bottom.Size = new System.Drawing.Size(472, 39);
            this.panel_Bottom.Controls.SetChildIndex(this.rb_表格模式, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.rb_文本模式, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(239, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(233, 39);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(348, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(472, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            this.panel_Main.Size = new System.Drawing.Size(472, 323);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tab_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(472, 40);
            this.lb_Caption.Text = "输入序列号";
            // 
            // tab_Main
            // 
            this.tab_Main.BackColor = System.Drawing.Color.Transparent;
            this.tab_Main.CanReorderTabs = true;
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Controls.Add(this.tabControlPanel3);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Location = new System.Drawing.Point(0, 0);
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Size = new System.Drawing.Size(472, 323);
            this.tab_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tab_Main.TabIndex = 44;
            this.tab_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Main.Tabs.Add(this.tabItem_表格模式);
            this.tab_Main.Tabs.Add(this.tabItem_文本模式);
            this.tab_Main.Text = "tab_Main";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.txt_序列号末);
            this.tabControlPanel3.Controls.Add(this.txt_序列号始);
            this.tabControlPanel3.Controls.Add(this.txt_单个序列号);
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Controls.Add(this.label4);
            this.tabControlPanel3.Controls.Add(this.btn_批量删除);
            this.tabControlPanel3.Controls.Add(this.btn_单个添加);
            this.tabControlPanel3.Controls.Add(this.label3);
            this.tabControlPanel3.Controls.Add(this.label2);
            this.tabControlPanel3.Controls.Add(this.lb_数量表格);
            this.tabControlPanel3.Controls.Add(this.btn_批量添加);
            this.tabControlPanel3.Controls.Add(this.label1);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(472, 296);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem_表格模式;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序列号,
            this.btn_删除});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 24);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(233, 232);
            this.dgv_Main.TabIndex = 44;
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            // 
            // 序列号
            // 
            this.序列号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.ReadOnly = true;
            // 
            // btn_删除
            // 
            this.btn_删除.HeaderText = "";
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.ReadOnly = true;
            this.btn_删除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btn_删除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btn_删除.Text = "删除";
            this.btn_删除.UseColumnTextForButtonValue = true;
            this.btn_删除.Width = 50;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(247, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 54;
            this.label4.Text = "末";
            // 
            // btn_批量删除
            // 
            this.btn_批量删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量删除.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_批量删除.BackColor = System.Drawing.Color.Transparent;
            this.btn_批量删除.ColorTable = default(DevComponents.DotNetBar.eButtonColor);
            this.btn_批量删除.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_批量删除.Location = new System.Drawing.Point(366, 217);
            this.btn_批量删除.Name = "btn_批量删除";
            this.btn_批量删除.Size = new System.Drawing.Size(91, 24);
            this.btn_批量删除.TabIndex = 47;
            this.btn_批量删除.Text = "批量删除";
            this.btn_批量删除.Click += new System.EventHandler(this.btn_批量删除_Click);
            // 
            // btn_单个添加
            // 
            this.btn_单个添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_单个添加.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_单个添加.Location = new System.Drawing.Point(386, 43);
            this.btn_单个添加.Name = "btn_单个添加";
            this.btn_单个添加.Size = new System.Drawing.Size(71, 24);
            this.btn_单个添加.TabIndex = 53;
            this.btn_单个添加.Text = "单个添加";
            this.btn_单个添加.Click += new System.EventHandler(this.btn_单个添加_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(267, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 52;
            this.label3.Text = "批量添加";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(267, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 51;
            this.label2.Text = "单个序列号";
            // 
            // lb_数量表格
            // 
            this.lb_数量表格.AutoSize = true;
            this.lb_数量表格.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量表格.Location = new System.Drawing.Point(4, 6);
            this.lb_数量表格.Name = "lb_数量表格";
            this.lb_数量表格.Size = new System.Drawing.Size(98, 14);
            this.lb_数量表格.TabIndex = 49;
            this.lb_数量表格.Text = "数量0个";
            // 
            // btn_批量添加
            // 
            this.btn_批量添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量添加.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_批量添加.Location = new System.Drawing.Point(386, 150);
            this.btn_批量添加.Name = "btn_批量添加";
            this.btn_批量添加.Size = new System.Drawing.Size(71, 24);
            this.btn_批量添加.TabIndex = 47;
            this.btn_批量添加.Text = "批量添加";
            this.btn_批量添加.Click += new System.EventHandler(this.btn_批量添加_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(246, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 47;
            this.label1.Text = "始";
            // 
            // tabItem_表格模式
            // 
            this.tabItem_表格模式.AttachedControl = this.tabControlPanel3;
            this.tabItem_表格模式.Name = "tabItem_表格模式";
            this.tabItem_表格模式.Text = "表格模式";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.AutoScroll = true;
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.lb_数量文本);
            this.tabControlPanel2.Controls.Add(this.list_序列号);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(472, 296);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_文本模式;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label5.Location = new System.Drawing.Point(343, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 12);
            this.label5.TabIndex = 53;
            this.label5.Text = "每行输入一个序列号";
            // 
            // lb_数量文本
            // 
            this.lb_数量文本.AutoSize = true;
            this.lb_数量文本.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量文本.Location = new System.Drawing.Point(4, 6);
            this.lb_数量文本.Name = "lb_数量文本";
            this.lb_数量文本.Size = new System.Drawing.Size(98, 14);
            this.lb_数量文本.TabIndex = 52;
            this.lb_数量文本.Text = "数量0个";
            // 
            // list_序列号
            // 
            this.list_序列号.AcceptsReturn = true;
            this.list_序列号.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.list_序列号.Border.Class = "TextBoxBorder";
            this.list_序列号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.list_序列号.Location = new System.Drawing.Point(0, 28);
            this.list_序列号.Multiline = true;
            this.list_序列号.Name = "list_序列号";
            this.list_序列号.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.list_序列号.Size = new System.Drawing.Size(471, 247);
            this.list_序列号.TabIndex = 51;
            this.list_序列号.TextChanged += new System.EventHandler(this.list_序列号_TextChanged);
            // 
            // tabItem_文本模式
            // 
            this.tabItem_文本模式.AttachedControl = this.tabControlPanel2;
            this.tabItem_文本模式.Name = "tabItem_文本模式";
            this.tabItem_文本模式.Text = "文本模式";
            // 
            // rb_表格模式
            // 
            this.rb_表格模式.AutoSize = true;
            this.rb_表格模式.Checked = true;
            this.rb_表格模式.Location = new System.Drawing.Point(12, 11);
            this.rb_表格模式.Name = "rb_表格模式";
            this.rb_表格模式.Size = new System.Drawing.Size(81, 18);
            this.rb_表格模式.TabIndex = 6;
            this.rb_表格模式.TabStop = true;
            this.rb_表格模式.Text = "表格模式";
            this.rb_表格模式.UseVisualStyleBackColor = true;
            this.rb_表格模式.CheckedChanged += new System.EventHandler(this.rb_表格模式_CheckedChanged);
            // 
            // rb_文本模式
            // 
            this.rb_文本模式.AutoSize = true;
            this.rb_文本模式.Location = new System.Drawing.Point(109, 11);
            this.rb_文本模式.Name = "rb_文本模式";
            this.rb_文本模式.Size = new System.Drawing.Size(81, 18);
            this.rb_文本模式.TabIndex = 7;
            this.rb_文本模式.TabStop = true;
            this.rb_文本模式.Text = "文本模式";
            this.rb_文本模式.UseVisualStyleBackColor = true;
            // 
            // txt_单个序列号
            // 
            this.txt_单个序列号.allowDown = true;
            this.txt_单个序列号.allowEnter = true;
            this.txt_单个序列号.AllowNegative = true;
            this.txt_单个序列号.allowUp = true;
            this.txt_单个序列号.Border.Class = "TextBoxBorder";
            this.txt_单个序列号.DecimalPlaces = 0;
            this.txt_单个序列号.FocusHighlightEnabled = true;
            this.txt_单个序列号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字和字母;
            this.txt_单个序列号.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_单个序列号.Location = new System.Drawing.Point(270, 43);
            this.txt_单个序列号.Name = "txt_单个序列号";
            this.txt_单个序列号.Size = new System.Drawing.Size(115, 23);
            this.txt_单个序列号.TabIndex = 55;
            this.txt_单个序列号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_单个序列号_KeyDown);
            // 
            // txt_序列号始
            // 
            this.txt_序列号始.allowDown = true;
            this.txt_序列号始.allowEnter = true;
            this.txt_序列号始.AllowNegative = true;
            this.txt_序列号始.allowUp = true;
            this.txt_序列号始.Border.Class = "TextBoxBorder";
            this.txt_序列号始.DecimalPlaces = 0;
            this.txt_序列号始.FocusHighlightEnabled = true;
            this.txt_序列号始.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字和字母;
            this.txt_序列号始.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_序列号始.Location = new System.Drawing.Point(270, 150);
            this.txt_序列号始.Name = "txt_序列号始";
            this.txt_序列号始.Size = new System.Drawing.Size(115, 23);
            this.txt_序列号始.TabIndex = 56;
            this.txt_序列号始.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号始_KeyDown);
            // 
            // txt_序列号末
            // 
            this.txt_序列号末.allowDown = true;
            this.txt_序列号末.allowEnter = true;
            this.txt_序列号末.AllowNegative = true;
            this.txt_序列号末.allowUp = true;
            this.txt_序列号末.Border.Class = "TextBoxBorder";
            this.txt_序列号末.DecimalPlaces = 0;
            this.txt_序列号末.FocusHighlightEnabled = true;
            this.txt_序列号末.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字和字母;
            this.txt_序列号末.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_序列号末.Location = new System.Drawing.Point(270, 180);
            this.txt_序列号末.Name = "txt_序列号末";
            this.txt_序列号末.Size = new System.Drawing.Size(115, 23);
            this.txt_序列号末.TabIndex = 57;
            this.txt_序列号末.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号末_KeyDown);
            // 
            // FrmD_InputSerial
            // 
            this.AcceptButton = null;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(472, 363);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_InputSerial";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_InputSerial_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).EndInit();
            this.tab_Main.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_文本模式;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_表格模式;
        private System.Windows.Forms.Label lb_数量表格;
        private DevComponents.DotNetBar.ButtonX btn_批量添加;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_单个添加;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX list_序列号;
        private System.Windows.Forms.Label lb_数量文本;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.ButtonX btn_批量删除;
        /// <summary>
        /// Cells["序列号"] in RefreshDgvData and in the delete handler rely on this column name, and
        /// the delete handler matches the name "btn_删除".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除;
        private System.Windows.Forms.RadioButton rb_表格模式;
        private System.Windows.Forms.RadioButton rb_文本模式;
        private Frame.TextNumBox txt_单个序列号;
        private Frame.TextNumBox txt_序列号始;
        private Frame.TextNumBox txt_序列号末;
        #endregion

    }
}
