/*
 * Shows a horizontal bar where each added item becomes a Label in its own column of a one-row
 * TableLayoutPanel, sized by its value as a share of MaxValue, with a trailing "remain" label
 * filling whatever share is left. The item labels are kept in a list in column order, so item i
 * always sits in column i and uses ColumnStyles[i], and the remain label always holds the last
 * column. One label at a time is the current selection: it gets a single border and red bold text,
 * and every other label is drawn plain. Clicking a label, the left and right buttons, adding an
 * item and removing an item all move the selection. Each of them then refreshes the buttons'
 * enabled state and raises SelectedItemChanged. The remain label can only be selected when
 * Lb_RemainEnable is true before Load runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public class MyCountBar : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel panel_Main;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lb_Remain;
        private DevComponents.DotNetBar.ButtonX btn_Left;
        private DevComponents.DotNetBar.ButtonX btn_Right;

        /// <summary>
        /// Raised with the newly selected label after each selection change, including the one that
        /// AddItem makes.
        /// </summary>
        public delegate void ItemClickHandler(Label lb);
        /// <summary>
        /// 当前项发生改变
        /// </summary>
        public event ItemClickHandler SelectedItemChanged;
        public delegate void ItemMouseEnterHandler(Label lb);
        /// <summary>
        /// 项的鼠标进入事件
        /// </summary>
        public event ItemMouseEnterHandler ItemMouseEnter;
        public delegate void ItemMouseLeaveHandler(Label lb);
        /// <summary>
        /// 项的鼠标离开事件
        /// </summary>
        public event ItemMouseLeaveHandler ItemMouseLeave;

        private void SelectedItemChangedImp(Label lb)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(lb);
        }
        private void ItemMouseEnterImp(Label lb)
        {
            if (ItemMouseEnter != null)
                ItemMouseEnter(lb);
        }
        private void ItemMouseLeaveImp(Label lb)
        {
            if (ItemMouseLeave != null)
                ItemMouseLeave(lb);
        }

        /// <summary>
        /// Denominator for item widths, 100 by default. Existing columns are not rescaled when it
        /// changes, because widths are computed only in AddItem.
        /// </summary>
        decimal _maxValue;
        /// <summary>
        /// 项目条的总值
        /// </summary>
        [Description("项目条的总值")]
        [DefaultValue("")]
        [Category("自定义属性")]
        public decimal MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        string _remainText;
        /// <summary>
        /// 项目条中默认填充项显示的文本
        /// </summary>
        [Description("项目条中默认填充项显示的文本")]
        [DefaultValue("")]
        [Category("自定义属性")]
        public string RemainText
        {
            get { return _remainText; }
            set
            {
                _remainText = value;
                // Pushed straight into the label so the change shows at once.
                lb_Remain.Text = _remainText;
            }
        }

        Color _remainColor;
        /// <summary>
        /// 项目条中默认填充项的背景颜色
        /// </summary>
        [Description("项目条中默认填充项的背景颜色")]
        [DefaultValue("")]
        [Category("自定义属性")]
        public Color RemainColor
        {
            get { return _remainColor; }
            set
            {
                _remainColor = value;
                lb_Remain.BackColor = _remainColor;
            }
        }

        /// <summary>
        /// The selected label: one of the item labels, lb_Remain, or null when nothing is selected.
        /// </summary>
        Label _lb_Cur;
        /// <summary>
        /// 当前选择的项
        /// </summary>
        [Description("当前选择的项")]
        [DefaultValue("")]
        [Category("自定义属性")]
        public Label Lb_Cur
        {
            get { return _lb_Cur; }
        }

        /// <summary>
        /// Read only in Load, RemoveItem, RemoveAllItem, SetBtnsEnable and the button handlers. The
        /// remain label's click and hover handlers are attached in Load only, so turning this on
        /// afterwards does not make that label clickable.
        /// </summary>
        bool _lb_RemainEnable;
        /// <summary>
        /// 是否启用保留项事件
        /// </summary>
        [Description("是否启用保留项事件")]
        [DefaultValue("")]
        [Category("自定义属性")]
        public bool Lb_RemainEnable
        {
            get { return _lb_RemainEnable; }
            set { _lb_RemainEnable = value; }
        }

        /// <summary>
        /// Item labels in column order; the position of a label here is also its column index and
        /// its ColumnStyles index.
        /// </summary>
        List<Label> _lst_Items;
        public MyCountBar()
        {
            InitializeComponent();
            _maxValue = 100;
            _remainText = "保留项";
            _remainColor = Color.White;
            _lst_Items = new List<Label>();
        }

        private void MyCountBar_Load(object sender, EventArgs e)
        {
            // Selects the remain label at start-up and wires its events, so a bar with no items
            // still has a selection.
            if (_lb_RemainEnable)
            {
                _lb_Cur = lb_Remain;
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Cursor = Cursors.Hand;
                lb_Remain.Click += new EventHandler(ItemsClick);
                lb_Remain.MouseEnter += new EventHandler(lb_MouseEnter);
                lb_Remain.MouseLeave += new EventHandler(lb_MouseLeave);
            }
        }

        #region 项管理
        /// <summary>
        /// 加项
        /// </summary>
        /// <param name="BackColor">背景颜色</param>
        /// <param name="Text">项的文本</param>
        /// <param name="Value">项的值</param>
        /// <param name="tag">给项设的TAG属性方便外面传值</param>
        public void AddItem(Color BackColor, string Text, decimal Value, int tag)
        {
            float widthTemp;
            // Inserts the new column just before the remain column as a fraction of MaxValue. For
            // example, Value 25 with MaxValue 100 gives 0.25. A MaxValue of zero throws a
            // DivideByZeroException in this decimal division.
            panel_Main.ColumnStyles.Insert(panel_Main.ColumnCount - 1, new ColumnStyle(SizeType.Percent, (float)(Value / _maxValue)));
            panel_Main.ColumnCount = panel_Main.ColumnCount + 1;
            // The remain column gets whatever fraction is left. Items of 0.25 and 0.5 leave 0.25.
            // If a further item of 0.4 brings the sum to 1.15, the remain width is clamped to 0
            // and the other columns share the row among themselves.
            widthTemp = (1 - GetSumWidth());
            if (widthTemp >= 0)
                panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = widthTemp;
            else
                panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = 0;

            Label lb = new Label();
            lb.Cursor = Cursors.Hand;
            lb.BackColor = BackColor;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.Name = "lb_" + Text;
            lb.Text = Text;
            lb.Tag = tag;
            lb.Dock = DockStyle.Fill;
            lb.Location = new Point(0, 0);
            lb.Margin = new Padding(0);
            lb.BorderStyle = BorderStyle.FixedSingle;
            lb.ForeColor = Color.Red;
            lb.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            lb.Click += new EventHandler(ItemsClick);
            lb.MouseEnter += new EventHandler(lb_MouseEnter);
            lb.MouseLeave += new EventHandler(lb_MouseLeave);

            // Moves the remain label into the new last column before the new item takes the column
            // just before it.
            panel_Main.Controls.Add(lb_Remain, panel_Main.ColumnCount - 1, 0);
            lb_Remain.Refresh();
            panel_Main.Controls.Add(lb, panel_Main.ColumnCount - 2, 0);
            lb.Refresh();
            // Clears the selected look from the old selection, because the new item is created
            // already drawn as selected and takes over as _lb_Cur.
            if (_lb_Cur != null)
            {
                _lb_Cur.BorderStyle = BorderStyle.None;
                _lb_Cur.ForeColor = Color.Black;
                _lb_Cur.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                _lb_Cur.Refresh();
            }
            _lb_Cur = lb;
            _lst_Items.Add(lb);
            _lb_Cur.Refresh();
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }

        private void lb_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            ItemMouseLeaveImp(lb);
        }

        private void lb_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            ItemMouseEnterImp(lb);
        }

        /// <summary>
        /// Shared click handler for the item labels and the remain label. It clears the selected
        /// look from the current label before applying it to the sender, so _lb_Cur must already be
        /// set.
        /// </summary>
        private void ItemsClick(object sender, EventArgs e)
        {
            Label lb;
            _lb_Cur.BorderStyle = BorderStyle.None;
            _lb_Cur.ForeColor = Color.Black;
            _lb_Cur.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            _lb_Cur.Refresh();

            lb = (Label)sender;
            lb.BorderStyle = BorderStyle.FixedSingle;
            lb.ForeColor = Color.Red;
            lb.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            lb.Refresh();
            _lb_Cur = lb;
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }

        /// <summary>
        /// 移除当前选择的项
        /// 恢复保留项的宽度
        /// </summary>
        public void RemoveItem()
        {
            int index;
            int count;
            if (_lb_Cur == null)
                return;
            // An index of -1 means the selection is the remain label, which is never removed.
            index = _lst_Items.IndexOf(_lb_Cur);
            if (index == -1)
                return;
            _lst_Items.Remove(_lb_Cur);
            panel_Main.Controls.Remove(_lb_Cur);
            // The removed label is kept until the end and disposed there. ItemsClick below may
            // still restyle it as the old _lb_Cur, so it must not be disposed yet.
            Label lb_移除 = _lb_Cur;
            // The column style at the removed item's index is dropped, and the remain column is
            // given back the freed share.
            panel_Main.ColumnStyles.RemoveAt(index);
            panel_Main.ColumnCount = panel_Main.ColumnCount - 1;
            panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = Math.Max(0, 1 - GetSumWidth());
            count = index;
            // Moves each following item one column to the left so that column indexes again match
            // list positions.
            while (count < _lst_Items.Count)
            {
                panel_Main.Controls.Add(_lst_Items[count], count, 0);
                count++;
            }
            panel_Main.SetColumn(lb_Remain, panel_Main.ColumnCount - 1);
            // The selection goes to the item on the left if there is one. Otherwise it goes to the
            // remain label if that is enabled, then to the new first item, or else to nothing.
            // With items A, B and C, removing B selects A, while removing A selects the remain
            // label or B.
            if (index - 1 < 0)
            {
                if (_lb_RemainEnable)
                {
                    lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                    lb_Remain.ForeColor = Color.Red;
                    lb_Remain.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    lb_Remain.Refresh();
                    _lb_Cur = lb_Remain;
                    SelectedItemChangedImp(_lb_Cur);
                }
                else if (_lst_Items.Count > 0)
                    ItemsClick(_lst_Items[0], EventArgs.Empty);
                else
                    _lb_Cur = null;
            }
            else
            {
                _lst_Items[index - 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[index - 1].ForeColor = Color.Red;
                _lst_Items[index - 1].Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[index - 1].Refresh();
                _lb_Cur = _lst_Items[index - 1];
                SelectedItemChangedImp(_lb_Cur);
            }
            SetBtnsEnable();
            lb_移除.Dispose();
        }

        /// <summary>
        /// 移除所有的项
        /// </summary>
        public void RemoveAllItem()
        {
            // Disposes every item label and rebuilds the starting layout: one column at 100%
            // holding the remain label.
            panel_Main.Controls.Clear();
            foreach (Label lb in _lst_Items)
                lb.Dispose();
            _lst_Items.Clear();
            _lb_Cur = null;
            panel_Main.ColumnStyles.Clear();
            panel_Main.ColumnCount = 1;
            panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            panel_Main.Controls.Add(lb_Remain, 0, 0);
            lb_Remain.Refresh();
            // The remain label gets the selected look here without SelectedItemChanged being
            // raised.
            if (_lb_RemainEnable)
            {
                _lb_Cur = lb_Remain;
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            }
            SetBtnsEnable();
            panel_Main.RowCount = 1;
            panel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        }

        /// <summary>
        /// 获得已添加项总宽度，用限保留项的宽度剩余
        /// </summary>
        /// <returns></returns>
        private float GetSumWidth()
        {
            float width_sum = 0;
            // Skips the last column because that is the remain column, whose width is derived from
            // this sum.
            for (int i = 0; i < panel_Main.ColumnCount - 1; i++)
            {
                width_sum += panel_Main.ColumnStyles[i].Width;
            }
            return width_sum;
        }

        /// <summary>
        /// 设置按钮是否可用
        /// </summary>
        private void SetBtnsEnable()
        {
            // The index is -1 when the selection is the remain label or null.
            int index = _lst_Items.IndexOf(_lb_Cur);
            if (_lb_RemainEnable)
            {
                // Left is enabled when there is an item to the left, or when the remain label is
                // selected and at least one item exists to step back to.
                if (index > 0)
                    btn_Left.Enabled = true;
                else if (_lb_Cur != lb_Remain)
                    btn_Left.Enabled = false;
                else if (_lst_Items.Count > 0)
                    btn_Left.Enabled = true;
                else
                    btn_Left.Enabled = false;

                if (_lb_Cur != lb_Remain)
                {
                    // The last item can step right only while the remain column still has width.
                    // Items of 0.3 and 0.7 fill the bar, but their float sum may come out a little
                    // off 1, so a small tolerance treats it as full.
                    if (index == _lst_Items.Count - 1 && 1 - GetSumWidth() < 0.00001f)   //浮点和只近似等于1
                        btn_Right.Enabled = false;
                    else
                        btn_Right.Enabled = true;
                }
                else
                {
                    btn_Right.Enabled = false;
                }
            }
            else
            {
                // Without the remain label, both buttons simply follow the item bounds, so a null
                // selection enables neither.
                if (index > 0)
                    btn_Left.Enabled = true;
                else
                    btn_Left.Enabled = false;
                if (index < _lst_Items.Count - 1)
                    btn_Right.Enabled = true;
                else
                    btn_Right.Enabled = false;
            }
        }

        private void btn_Left_Click(object sender, EventArgs e)
        {
            int index;
            index = _lst_Items.IndexOf(_lb_Cur);
            if (index == 0)                     //项的第一个
                return;
            // An index of -1 here means the remain label is selected, so stepping left lands on
            // the last item.
            if (index == -1)                    //无舍弃项
            {
                if (_lst_Items.Count <= 0)
                    return;
                _lst_Items[_lst_Items.Count - 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[_lst_Items.Count - 1].ForeColor = Color.Red;
                _lst_Items[_lst_Items.Count - 1].Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[_lst_Items.Count - 1].Refresh();
                _lb_Cur = _lst_Items[_lst_Items.Count - 1];
                lb_Remain.BorderStyle = BorderStyle.None;
                lb_Remain.ForeColor = Color.Black;
                lb_Remain.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                SetBtnsEnable();
                SelectedItemChangedImp(_lb_Cur);
                return;
            }
            _lst_Items[index].BorderStyle = BorderStyle.None;
            _lst_Items[index].ForeColor = Color.Black;
            _lst_Items[index].Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[index].Refresh();
            _lst_Items[index - 1].BorderStyle = BorderStyle.FixedSingle;
            _lst_Items[index - 1].ForeColor = Color.Red;
            _lst_Items[index - 1].Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[index - 1].Refresh();
            _lb_Cur = _lst_Items[index - 1];
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }

        private void btn_Right_Click(object sender, EventArgs e)
        {
            int index;
            index = _lst_Items.IndexOf(_lb_Cur);
            // From the last item, stepping right goes to the remain label, but only when that
            // label is enabled.
            if (index == _lst_Items.Count - 1)
            {
                if (!_lb_RemainEnable)
                    return;
                _lb_Cur.BorderStyle = BorderStyle.None;
                _lb_Cur.ForeColor = Color.Black;
                _lb_Cur.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                _lb_Cur.Refresh();
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                _lb_Cur = lb_Remain;
                SetBtnsEnable();
                SelectedItemChangedImp(_lb_Cur);
                return;
            }
            if (index < 0)
                return;
            _lst_Items[index].BorderStyle = BorderStyle.None;
            _lst_Items[index].ForeColor = Color.Black;
            _lst_Items[index].Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[index].Refresh();
            _lst_Items[index + 1].BorderStyle = BorderStyle.FixedSingle;
            _lst_Items[index + 1].ForeColor = Color.Red;
            _lst_Items[index + 1].Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[index + 1].Refresh();
            _lb_Cur = _lst_Items[index + 1];
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the starting layout: a single 100% column holding the remain label, inside a
        /// bordered panel with the "&lt;" and "&gt;" buttons to its right. Both buttons start
        /// disabled until SetBtnsEnable runs, and Load is hooked to MyCountBar_Load here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.lb_Remain = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_Right = new DevComponents.DotNetBar.ButtonX();
            this.btn_Left = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Main.ColumnCount = 1;
            this.panel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_Main.Controls.Add(this.lb_Remain, 0, 0);
            this.panel_Main.Location = new System.Drawing.Point(1, 1);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.RowCount = 1;
            this.panel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_Main.Size = new System.Drawing.Size(481, 71);
            this.panel_Main.TabIndex = 2;
            // 
            // lb_Remain
            // 
            this.lb_Remain.BackColor = System.Drawing.Color.White;
            this.lb_Remain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Remain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Remain.Location = new System.Drawing.Point(0, 0);
            this.lb_Remain.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Remain.Name = "lb_Remain";
            this.lb_Remain.Size = new System.Drawing.Size(481, 71);
            this.lb_Remain.TabIndex = 0;
            this.lb_Remain.Text = "保留项";
            this.lb_Remain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_Right);
            this.panelEx1.Controls.Add(this.panel_Main);
            this.panelEx1.Controls.Add(this.btn_Left);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(524, 73);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // btn_Right
            // 
            this.btn_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Right.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_Right.ColorTable = default(DevComponents.DotNetBar.eButtonColor);
            this.btn_Right.Enabled = false;
            this.btn_Right.Location = new System.Drawing.Point(506, 31);
            this.btn_Right.Name = "btn_Right";
            this.btn_Right.Size = new System.Drawing.Size(15, 15);
            this.btn_Right.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Right.TabIndex = 4;
            this.btn_Right.Text = ">";
            this.btn_Right.Tooltip = "向右";
            this.btn_Right.Click += new System.EventHandler(this.btn_Right_Click);
            // 
            // btn_Left
            // 
            this.btn_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Left.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_Left.ColorTable = default(DevComponents.DotNetBar.eButtonColor);
            this.btn_Left.Enabled = false;
            this.btn_Left.Location = new System.Drawing.Point(485, 31);
            this.btn_Left.Name = "btn_Left";
            this.btn_Left.Size = new System.Drawing.Size(15, 15);
            this.btn_Left.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Left.TabIndex = 4;
            this.btn_Left.Text = "<";
            this.btn_Left.Tooltip = "向左";
            this.btn_Left.Click += new System.EventHandler(this.btn_Left_Click);
            // 
            // MyCountBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelEx1);
            this.Name = "MyCountBar";
            this.Size = new System.Drawing.Size(524, 73);
            this.Load += new System.EventHandler(this.MyCountBar_Load);
            this.panel_Main.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
