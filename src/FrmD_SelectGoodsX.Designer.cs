namespace Common
{
    partial class FrmD_SelectGoodsX
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_查询 = new System.Windows.Forms.Panel();
            this.rb_按编码 = new System.Windows.Forms.RadioButton();
            this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rb_按分类树 = new System.Windows.Forms.RadioButton();
            this.cb_数量显示类型 = new System.Windows.Forms.ComboBox();
            this.chk_批量添加商品 = new System.Windows.Forms.CheckBox();
            this.lb_仓库 = new System.Windows.Forms.Label();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.dgvToolButton_Goods = new Frame.MyControls.dgvToolButton();
            this.dgvToolButton_库存 = new Frame.MyControls.dgvToolButton();
            this.panel_显示区域 = new System.Windows.Forms.Panel();
            this.panel_Goods = new DevComponents.DotNetBar.PanelEx();
            this.dgv_Goods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col商品名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col数量1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col毛利 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter_NowLib = new System.Windows.Forms.Splitter();
            this.panel_NowLib = new DevComponents.DotNetBar.PanelEx();
            this.dgv_NowLib = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colNL_NowLib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNowLib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNL_批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNL_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNL_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNL_进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNL_供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_History = new System.Windows.Forms.Panel();
            this.lb_进价 = new System.Windows.Forms.Label();
            this.txt_历史价 = new System.Windows.Forms.Label();
            this.splitter_Tree = new System.Windows.Forms.Splitter();
            this.panel_Tree = new DevComponents.DotNetBar.PanelEx();
            this.Tree_Goods = new Common.GoodsTree();
            this.btn_商品菜单 = new Frame.MyControls.MyButton();
            this.Menu_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_复制新增商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_修改商品信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_显示商品图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_查看数量 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_刷新商品分类树 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Main.SuspendLayout();
            this.panel_查询.SuspendLayout();
            this.panel_显示区域.SuspendLayout();
            this.panel_Goods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).BeginInit();
            this.panel_NowLib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).BeginInit();
            this.panel_History.SuspendLayout();
            this.panel_Tree.SuspendLayout();
            this.Menu_商品菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_显示区域);
            this.panel_Main.Controls.Add(this.panel_查询);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_商品菜单);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "选择商品";
            // 
            // panel_查询
            // 
            this.panel_查询.Controls.Add(this.rb_按编码);
            this.panel_查询.Controls.Add(this.txt_编码);
            this.panel_查询.Controls.Add(this.rb_按分类树);
            this.panel_查询.Controls.Add(this.cb_数量显示类型);
            this.panel_查询.Controls.Add(this.chk_批量添加商品);
            this.panel_查询.Controls.Add(this.lb_仓库);
            this.panel_查询.Controls.Add(this.lb_提示);
            this.panel_查询.Controls.Add(this.dgvToolButton_Goods);
            this.panel_查询.Controls.Add(this.dgvToolButton_库存);
            this.panel_查询.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_查询.Name = "panel_查询";
            this.panel_查询.Size = new System.Drawing.Size(820, 34);
            this.panel_查询.TabIndex = 0;
            // 
            // rb_按编码
            // 
            this.rb_按编码.Location = new System.Drawing.Point(6, 6);
            this.rb_按编码.Name = "rb_按编码";
            this.rb_按编码.Size = new System.Drawing.Size(100, 22);
            this.rb_按编码.TabIndex = 0;
            this.rb_按编码.Text = "商品编码";
            AddRadioButtonCheckedChanged(this.rb_按编码, new System.EventHandler(this.rb_按分类树_CheckedChanged));
            // 
            // txt_编码
            // 
            SetElementStyleClass(GetTextBoxBorder(this.txt_编码), "TextBoxBorder");
            SetFocusHighlightEnabled(this.txt_编码, true);
            SetImeMode(this.txt_编码, System.Windows.Forms.ImeMode.Off);
            SetMaxLength(this.txt_编码, 50);
            this.txt_编码.Location = new System.Drawing.Point(108, 6);
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.Size = new System.Drawing.Size(160, 22);
            this.txt_编码.TabIndex = 1;
            AddTextChanged(this.txt_编码, new System.EventHandler(this.txt_编码_TextChanged));
            // 
            // rb_按分类树
            // 
            this.rb_按分类树.Location = new System.Drawing.Point(276, 6);
            this.rb_按分类树.Name = "rb_按分类树";
            this.rb_按分类树.Size = new System.Drawing.Size(90, 22);
            this.rb_按分类树.TabIndex = 2;
            this.rb_按分类树.Text = "按分类树";
            AddRadioButtonCheckedChanged(this.rb_按分类树, new System.EventHandler(this.rb_按分类树_CheckedChanged));
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.Items.AddRange(new object[] { "按基本单位显示", "按包装单位显示" });
            this.cb_数量显示类型.Location = new System.Drawing.Point(372, 6);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.Size = new System.Drawing.Size(120, 22);
            this.cb_数量显示类型.TabIndex = 3;
            // 
            // chk_批量添加商品
            // 
            this.chk_批量添加商品.Location = new System.Drawing.Point(500, 6);
            this.chk_批量添加商品.Name = "chk_批量添加商品";
            this.chk_批量添加商品.Size = new System.Drawing.Size(100, 22);
            this.chk_批量添加商品.TabIndex = 4;
            this.chk_批量添加商品.Text = "批量添加";
            AddCheckBoxCheckedChanged(this.chk_批量添加商品, new System.EventHandler(this.chk_批量添加商品_CheckedChanged));
            // 
            // lb_仓库
            // 
            this.lb_仓库.Location = new System.Drawing.Point(604, 9);
            this.lb_仓库.Name = "lb_仓库";
            this.lb_仓库.Size = new System.Drawing.Size(110, 18);
            this.lb_仓库.Text = "登入";
            // 
            // lb_提示
            // 
            this.lb_提示.ForeColor = GetRedColor();
            this.lb_提示.Location = new System.Drawing.Point(604, 0);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(110, 10);
            this.lb_提示.Text = "可设计组装";
            this.lb_提示.Visible = false;
            // 
            // dgvToolButton_Goods
            // 
            this.dgvToolButton_Goods.dgv_Using = this.dgv_Goods;
            this.dgvToolButton_Goods.Location = new System.Drawing.Point(718, 6);
            this.dgvToolButton_Goods.Name = "dgvToolButton_Goods";
            this.dgvToolButton_Goods.Size = new System.Drawing.Size(48, 22);
            this.dgvToolButton_Goods.Text = "商品";
            // 
            // dgvToolButton_库存
            // 
            this.dgvToolButton_库存.dgv_Using = this.dgv_NowLib;
            this.dgvToolButton_库存.Location = new System.Drawing.Point(768, 6);
            this.dgvToolButton_库存.Name = "dgvToolButton_库存";
            this.dgvToolButton_库存.Size = new System.Drawing.Size(48, 22);
            this.dgvToolButton_库存.Text = "库存";
            // 
            // panel_显示区域
            // 
            this.panel_显示区域.Controls.Add(this.panel_Goods);
            this.panel_显示区域.Controls.Add(this.splitter_NowLib);
            this.panel_显示区域.Controls.Add(this.panel_NowLib);
            this.panel_显示区域.Controls.Add(this.splitter_Tree);
            this.panel_显示区域.Controls.Add(this.panel_Tree);
            this.panel_显示区域.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_显示区域.Name = "panel_显示区域";
            this.panel_显示区域.TabIndex = 1;
            // 
            // panel_Goods
            // 
            SetCanvasColor(this.panel_Goods, GetWindowColor());
            SetColorSchemeStyle(this.panel_Goods, DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled);
            this.panel_Goods.Controls.Add(this.dgv_Goods);
            this.panel_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Goods.Name = "panel_Goods";
            this.panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.Sunken;
            SetItemStyleBorderWidth(this.panel_Goods.Style, 2);
            this.panel_Goods.TabIndex = 1;
            // 
            // dgv_Goods
            // 
            SetEnableHeadersVisualStyles(this.dgv_Goods, false);
            SetHighlightSelectedColumnHeaders(this.dgv_Goods, false);
            AddColumnRange(this.dgv_Goods.Columns, new System.Windows.Forms.DataGridViewColumn[] {
            this.colNO1, this.colGoods, this.col商品名称, this.col规格, this.col单位, this.col数量, this.col数量1,
            this.col进价, this.col成本, this.col毛利, this.col零售价});
            SetGridColor(this.dgv_Goods, System.Drawing.Color.Silver);
            SetMultiSelect(this.dgv_Goods, false);
            SetRowHeadersWidth(this.dgv_Goods, 24);
            SetRowHeight(GetRowTemplate(this.dgv_Goods), 22);
            SetSelectionMode(this.dgv_Goods, System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect);
            this.dgv_Goods.AllowUserToAddRows = false;
            this.dgv_Goods.AllowUserToDeleteRows = false;
            this.dgv_Goods.ReadOnly = true;
            this.dgv_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Goods.Name = "dgv_Goods";
            this.dgv_Goods.TabIndex = 0;
            AddCellDoubleClick(this.dgv_Goods, new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Goods_CellDoubleClick));
            AddCellMouseDown(this.dgv_Goods, new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Goods_CellMouseDown));
            AddCurrentCellChanged(this.dgv_Goods, new System.EventHandler(this.dgv_Goods_CurrentCellChanged));
            AddSelectionChanged(this.dgv_Goods, new System.EventHandler(this.dgv_Goods_SelectionChanged));
            AddEnter(this.dgv_Goods, new System.EventHandler(this.dgv_Goods_Enter));
            // 
            // colNO1 .. col零售价
            // 
            SetColumnDataPropertyName(this.colNO1, "商品ID");
            SetColumnName(this.colNO1, "colNO1");
            this.colNO1.HeaderText = "商品ID";
            this.colNO1.Visible = false;
            SetColumnDataPropertyName(this.colGoods, "商品编码");
            SetColumnName(this.colGoods, "colGoods");
            this.colGoods.HeaderText = "编码";
            SetColumnWidth(this.colGoods, 90);
            SetColumnDataPropertyName(this.col商品名称, "商品名称");
            SetColumnName(this.col商品名称, "商品名称");
            this.col商品名称.HeaderText = "商品名称";
            SetColumnWidth(this.col商品名称, 160);
            SetColumnDataPropertyName(this.col规格, "规格");
            SetColumnName(this.col规格, "规格");
            this.col规格.HeaderText = "规格";
            SetColumnDataPropertyName(this.col单位, "单位");
            SetColumnName(this.col单位, "单位");
            this.col单位.HeaderText = "单位";
            SetColumnWidth(this.col单位, 50);
            SetColumnDataPropertyName(this.col数量, "数量");
            SetColumnName(this.col数量, "数量");
            this.col数量.HeaderText = "库存";
            SetColumnWidth(this.col数量, 60);
            SetColumnDataPropertyName(this.col数量1, "数量1");
            SetColumnName(this.col数量1, "数量1");
            this.col数量1.HeaderText = "虚拟库存";
            SetColumnWidth(this.col数量1, 60);
            SetColumnDataPropertyName(this.col进价, "进价");
            SetColumnName(this.col进价, "进价");
            this.col进价.HeaderText = "进价";
            SetColumnWidth(this.col进价, 60);
            SetColumnDataPropertyName(this.col成本, "成本");
            SetColumnName(this.col成本, "成本");
            this.col成本.HeaderText = "成本";
            SetColumnWidth(this.col成本, 60);
            SetCellStyleFormat(this.col成本.DefaultCellStyle, "0.00");
            SetColumnDataPropertyName(this.col毛利, "毛利");
            SetColumnName(this.col毛利, "毛利");
            this.col毛利.HeaderText = "毛利";
            SetColumnWidth(this.col毛利, 60);
            SetColumnDataPropertyName(this.col零售价, "零售价");
            SetColumnName(this.col零售价, "零售价");
            this.col零售价.HeaderText = "零售价";
            SetColumnWidth(this.col零售价, 60);
            // 
            // splitter_NowLib
            // 
            this.splitter_NowLib.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter_NowLib.Name = "splitter_NowLib";
            SetSplitterTabStop(this.splitter_NowLib, false);
            // 
            // panel_NowLib
            // 
            SetCanvasColor(this.panel_NowLib, GetWindowColor());
            this.panel_NowLib.Controls.Add(this.dgv_NowLib);
            this.panel_NowLib.Controls.Add(this.panel_History);
            this.panel_NowLib.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_NowLib.Name = "panel_NowLib";
            this.panel_NowLib.Size = new System.Drawing.Size(600, 150);
            this.panel_NowLib.TabIndex = 2;
            // 
            // dgv_NowLib
            // 
            SetEnableHeadersVisualStyles(this.dgv_NowLib, false);
            AddColumnRange(this.dgv_NowLib.Columns, new System.Windows.Forms.DataGridViewColumn[] {
            this.colNL_NowLib, this.colNowLib, this.colNL_批号, this.colNL_amount, this.colNL_库存, this.colNL_进价, this.colNL_供应商});
            SetMultiSelect(this.dgv_NowLib, false);
            SetRowHeadersWidth(this.dgv_NowLib, 24);
            SetSelectionMode(this.dgv_NowLib, System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect);
            this.dgv_NowLib.AllowUserToAddRows = false;
            this.dgv_NowLib.AllowUserToDeleteRows = false;
            this.dgv_NowLib.ReadOnly = true;
            this.dgv_NowLib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_NowLib.Name = "dgv_NowLib";
            this.dgv_NowLib.TabIndex = 0;
            AddSelectionChanged(this.dgv_NowLib, new System.EventHandler(this.dgv_NowLib_SelectionChanged));
            AddEnter(this.dgv_NowLib, new System.EventHandler(this.dgv_NowLib_Enter));
            // 
            // colNL_NowLib .. colNL_供应商
            // 
            SetColumnDataPropertyName(this.colNL_NowLib, "库存ID");
            SetColumnName(this.colNL_NowLib, "colNL_NowLib");
            this.colNL_NowLib.Visible = false;
            SetColumnDataPropertyName(this.colNowLib, "仓库");
            SetColumnName(this.colNowLib, "colNowLib");
            this.colNowLib.HeaderText = "仓库";
            SetColumnWidth(this.colNowLib, 120);
            SetColumnDataPropertyName(this.colNL_批号, "批号");
            SetColumnName(this.colNL_批号, "批号");
            this.colNL_批号.HeaderText = "批号";
            SetColumnDataPropertyName(this.colNL_amount, "amount");
            SetColumnName(this.colNL_amount, "amount");
            this.colNL_amount.HeaderText = "数量";
            SetColumnDataPropertyName(this.colNL_库存, "库存");
            SetColumnName(this.colNL_库存, "库存");
            this.colNL_库存.HeaderText = "库存";
            SetColumnDataPropertyName(this.colNL_进价, "进价");
            SetColumnName(this.colNL_进价, "colNL_进价");
            this.colNL_进价.HeaderText = "进价";
            SetColumnDataPropertyName(this.colNL_供应商, "供应商");
            SetColumnName(this.colNL_供应商, "供应商");
            this.colNL_供应商.HeaderText = "供应商";
            // 
            // panel_History
            // 
            this.panel_History.Controls.Add(this.txt_历史价);
            this.panel_History.Controls.Add(this.lb_进价);
            this.panel_History.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_History.Name = "panel_History";
            this.panel_History.Size = new System.Drawing.Size(600, 22);
            // 
            // lb_进价
            // 
            this.lb_进价.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_进价.Name = "lb_进价";
            this.lb_进价.Size = new System.Drawing.Size(140, 22);
            SetLabelTextAlign(this.lb_进价, System.Drawing.ContentAlignment.MiddleLeft);
            // 
            // txt_历史价
            // 
            this.txt_历史价.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_历史价.ForeColor = GetBlueColor();
            this.txt_历史价.Name = "txt_历史价";
            SetLabelTextAlign(this.txt_历史价, System.Drawing.ContentAlignment.MiddleLeft);
            // 
            // splitter_Tree
            // 
            this.splitter_Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter_Tree.Name = "splitter_Tree";
            SetSplitterTabStop(this.splitter_Tree, false);
            // 
            // panel_Tree
            // 
            SetCanvasColor(this.panel_Tree, GetWindowColor());
            this.panel_Tree.Controls.Add(this.Tree_Goods);
            this.panel_Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Tree.Name = "panel_Tree";
            this.panel_Tree.Size = new System.Drawing.Size(180, 300);
            this.panel_Tree.TabIndex = 0;
            // 
            // Tree_Goods
            // 
            SetCanEditTree(this.Tree_Goods, false);
            SetHideSelection(this.Tree_Goods, false);
            SetTreeItemHeight(this.Tree_Goods, 20);
            this.Tree_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tree_Goods.Name = "Tree_Goods";
            this.Tree_Goods.TabIndex = 0;
            AddAfterSelect(this.Tree_Goods, new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterSelect));
            AddEnter(this.Tree_Goods, new System.EventHandler(this.Tree_Goods_Enter));
            AddKeyDown(this.Tree_Goods, new System.Windows.Forms.KeyEventHandler(this.Tree_Goods_KeyDown));
            // 
            // btn_商品菜单
            // 
            SetButtonText(this.btn_商品菜单, "商品菜单");
            SetButtonColor(this.btn_商品菜单, GetLightPinkColor());
            SetButtonGlowColor(this.btn_商品菜单, System.Drawing.Color.White);
            SetButtonIsRoule(this.btn_商品菜单, true);
            SetButtonIsClickRoule(this.btn_商品菜单, true);
            SetButtonTextAlign(this.btn_商品菜单, System.Drawing.ContentAlignment.MiddleCenter);
            SetButtonLabelClickHandler(this.btn_商品菜单, new System.EventHandler(this.btn_商品菜单_Click));
            SetUseVisualStyleBackColor(this.btn_商品菜单, false);
            this.btn_商品菜单.Location = new System.Drawing.Point(6, 6);
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Size = new System.Drawing.Size(100, 28);
            // 
            // Menu_商品菜单
            // 
            AddToolStripItemRange(GetToolStripItems(this.Menu_商品菜单), new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_复制新增商品, this.MenuItem_修改商品信息, this.MenuItem_显示商品图片, this.MenuItem_查看数量, this.MenuItem_刷新商品分类树});
            this.Menu_商品菜单.Name = "Menu_商品菜单";
            SetToolStripItemName(this.MenuItem_复制新增商品, "MenuItem_复制新增商品");
            SetToolStripItemText(this.MenuItem_复制新增商品, "复制新增商品");
            AddToolStripItemClick(this.MenuItem_复制新增商品, new System.EventHandler(this.MenuItem_复制新增商品_Click));
            SetToolStripItemName(this.MenuItem_修改商品信息, "MenuItem_修改商品信息");
            SetToolStripItemText(this.MenuItem_修改商品信息, "修改商品信息");
            AddToolStripItemClick(this.MenuItem_修改商品信息, new System.EventHandler(this.MenuItem_修改商品信息_Click));
            SetToolStripItemName(this.MenuItem_显示商品图片, "MenuItem_显示商品图片");
            SetToolStripItemText(this.MenuItem_显示商品图片, "显示商品图片");
            AddToolStripItemClick(this.MenuItem_显示商品图片, new System.EventHandler(this.MenuItem_显示商品图片_Click));
            SetToolStripItemName(this.MenuItem_查看数量, "MenuItem_查看数量");
            SetToolStripItemText(this.MenuItem_查看数量, "查看数量");
            SetToolStripItemName(this.MenuItem_刷新商品分类树, "MenuItem_刷新商品分类树");
            SetToolStripItemText(this.MenuItem_刷新商品分类树, "刷新商品分类树");
            // 
            // FrmD_SelectGoodsX
            // 
            SetCancelButton(this, this.btn_Cancel);
            SetClientSize(this, new System.Drawing.Size(820, 560));
            this.Name = "FrmD_SelectGoodsX";
            this.Text = "选择商品";
            this.panel_显示区域.BringToFront();
            AddLoad(this, new System.EventHandler(this.FrmD_SelectGoodsX_Load));
            this.panel_Main.ResumeLayout(false);
            this.panel_查询.ResumeLayout(false);
            this.panel_显示区域.ResumeLayout(false);
            this.panel_Goods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).EndInit();
            this.panel_NowLib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).EndInit();
            this.panel_History.ResumeLayout(false);
            this.panel_Tree.ResumeLayout(false);
            this.Menu_商品菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_查询;
        private System.Windows.Forms.RadioButton rb_按编码;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private System.Windows.Forms.RadioButton rb_按分类树;
        private System.Windows.Forms.ComboBox cb_数量显示类型;
        private System.Windows.Forms.CheckBox chk_批量添加商品;
        private System.Windows.Forms.Label lb_仓库;
        private System.Windows.Forms.Label lb_提示;
        private Frame.MyControls.dgvToolButton dgvToolButton_Goods;
        private Frame.MyControls.dgvToolButton dgvToolButton_库存;
        private System.Windows.Forms.Panel panel_显示区域;
        private DevComponents.DotNetBar.PanelEx panel_Goods;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Goods;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn col商品名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn col单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn col数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn col数量1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn col成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn col毛利;
        private System.Windows.Forms.DataGridViewTextBoxColumn col零售价;
        private System.Windows.Forms.Splitter splitter_NowLib;
        private DevComponents.DotNetBar.PanelEx panel_NowLib;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_NowLib;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNL_NowLib;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNowLib;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNL_批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNL_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNL_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNL_进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNL_供应商;
        private System.Windows.Forms.Panel panel_History;
        private System.Windows.Forms.Label lb_进价;
        private System.Windows.Forms.Label txt_历史价;
        private System.Windows.Forms.Splitter splitter_Tree;
        private DevComponents.DotNetBar.PanelEx panel_Tree;
        private GoodsTree Tree_Goods;
        private Frame.MyControls.MyButton btn_商品菜单;
        private System.Windows.Forms.ContextMenuStrip Menu_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_复制新增商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_修改商品信息;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_显示商品图片;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_查看数量;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_刷新商品分类树;
    }
}
