namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_规格 = new System.Windows.Forms.Label();
            this.txt_规格 = new Frame.TextNumBox();
            this.lb_预警下限 = new System.Windows.Forms.Label();
            this.txt_预警下限 = new Frame.TextNumBox();
            this.lb_品牌 = new System.Windows.Forms.Label();
            this.lb_商品备注 = new System.Windows.Forms.Label();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_商品单位及售价 = new System.Windows.Forms.Panel();
            this.lb_参考价改名 = new System.Windows.Forms.LinkLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.lb_关于售价 = new System.Windows.Forms.LinkLabel();
            this.lb_关于单位说明 = new System.Windows.Forms.LinkLabel();
            this.dgv_GoodsUnit = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.多单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否基本单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new Frame.DataGridViewComboEditBoxColumn();
            this.换算倍数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认单位 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btn_删除行 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_新增多单位行 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除多单位行 = new DevComponents.DotNetBar.ButtonX();
            this.panel_商品资料 = new DevComponents.DotNetBar.PanelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.chk_启用序列号 = new System.Windows.Forms.CheckBox();
            this.btn_SmallDoc1 = new btn_SmallDoc();
            this.cb_品牌 = new MyComboBox();
            this.txt_积分金额 = new Frame.TextNumBox();
            this.txt_商家编码 = new Frame.TextNumBox();
            this.txt_商品备注 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.chk_不计算库存 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_商品分类 = new Frame.MyControls.LableLine(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem_商品资料 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.btn_删除图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.pic_商品 = new System.Windows.Forms.PictureBox();
            this.tabItem_图片 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.lb_自定义4 = new System.Windows.Forms.Label();
            this.lb_自定义3 = new System.Windows.Forms.Label();
            this.lb_自定义2 = new System.Windows.Forms.Label();
            this.lb_自定义1 = new System.Windows.Forms.Label();
            this.btn_自定义4 = new DevComponents.DotNetBar.ButtonX();
            this.btn_自定义3 = new DevComponents.DotNetBar.ButtonX();
            this.btn_自定义2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_自定义1 = new DevComponents.DotNetBar.ButtonX();
            this.txt_自定义4 = new Frame.TextNumBox();
            this.txt_自定义3 = new Frame.TextNumBox();
            this.txt_自定义2 = new Frame.TextNumBox();
            this.txt_自定义1 = new Frame.TextNumBox();
            this.tabItem_用户自定义 = new DevComponents.DotNetBar.TabItem(this.components);
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            ((Frame.FrmBaseFrame)(this)).panel_Close.SuspendLayout();
            ((Frame.FrmBaseFrame)(this)).panel_Top.SuspendLayout();
            ((Frame.FrmBaseFrame)(this)).panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).BeginInit();
            this.tabControl_Main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panel_商品单位及售价.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GoodsUnit)).BeginInit();
            this.panel_商品资料.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_商品)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            this.btn_Cancel.TabIndex = 0;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 412);
            this.panel_Bottom.Size = new System.Drawing.Size(679, 51);
            this.panel_Bottom.TabIndex = 32;
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(398, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // btn_Close
            // 
            ((Frame.FrmBaseFrame)(this)).btn_Close.Location = new System.Drawing.Point(6, 6);
            ((Frame.FrmBaseFrame)(this)).btn_Close.Size = new System.Drawing.Size(93, 29);
            // 
            // panel_Close
            // 
            ((Frame.FrmBaseFrame)(this)).panel_Close.Location = new System.Drawing.Point(566, 0);
            ((Frame.FrmBaseFrame)(this)).panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // panel_Top
            // 
            ((Frame.FrmBaseFrame)(this)).panel_Top.Size = new System.Drawing.Size(679, 40);
            ((Frame.FrmBaseFrame)(this)).panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            ((Frame.FrmBaseFrame)(this)).panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            ((Frame.FrmBaseFrame)(this)).panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            ((Frame.FrmBaseFrame)(this)).panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            ((Frame.FrmBaseFrame)(this)).panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((Frame.FrmBaseFrame)(this)).panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            ((Frame.FrmBaseFrame)(this)).panel_Main.Controls.Add(this.tabControl_Main);
            ((Frame.FrmBaseFrame)(this)).panel_Main.Size = new System.Drawing.Size(679, 463);
            ((Frame.FrmBaseFrame)(this)).panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            ((Frame.FrmBaseFrame)(this)).panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            ((Frame.FrmBaseFrame)(this)).panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            ((Frame.FrmBaseFrame)(this)).panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            ((Frame.FrmBaseFrame)(this)).panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((Frame.FrmBaseFrame)(this)).panel_Main.Style.GradientAngle = 90;
            ((Frame.FrmBaseFrame)(this)).panel_Main.TabIndex = 0;
            ((Frame.FrmBaseFrame)(this)).panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            ((Frame.FrmBaseFrame)(this)).panel_Main.Controls.SetChildIndex(this.tabControl_Main, 0);
            // 
            // lb_Caption
            // 
            ((Frame.FrmBaseFrame)(this)).lb_Caption.Size = new System.Drawing.Size(679, 40);
            ((Frame.FrmBaseFrame)(this)).lb_Caption.Text = "商品资料";
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_Msg.Location = new System.Drawing.Point(116, 7);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(209, 12);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "(双击多选)(单位:去掉包含的是基本单位)";
            // 
            // txt_品名
            // 
            this.txt_品名.TextVilid = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_品名.InputType = Frame.TextNumBox.enumInputType.字符;
            this.txt_品名.Location = new System.Drawing.Point(84, 13);
            this.txt_品名.MaxLength = 60;
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(217, 23);
            this.txt_品名.TabIndex = 0;
            this.txt_品名.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // lb_品名
            // 
            this.lb_品名.AutoSize = true;
            this.lb_品名.BackColor = System.Drawing.Color.Transparent;
            this.lb_品名.ForeColor = System.Drawing.Color.Black;
            this.lb_品名.Location = new System.Drawing.Point(47, 17);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Size = new System.Drawing.Size(35, 14);
            this.lb_品名.TabIndex = 43;
            this.lb_品名.Text = "品名";
            this.lb_品名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_分类
            // 
            this.lb_分类.AutoSize = true;
            this.lb_分类.BackColor = System.Drawing.Color.Transparent;
            this.lb_分类.Location = new System.Drawing.Point(19, 245);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(63, 14);
            this.lb_分类.TabIndex = 35;
            this.lb_分类.Text = "分类";
            this.lb_分类.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.BackColor = System.Drawing.Color.Transparent;
            this.lb_拼音码.Location = new System.Drawing.Point(33, 46);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(49, 14);
            this.lb_拼音码.TabIndex = 40;
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.TextVilid = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.字符;
            this.txt_拼音码.Location = new System.Drawing.Point(84, 42);
            this.txt_拼音码.MaxLength = 60;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(217, 23);
            this.txt_拼音码.TabIndex = 1;
            // 
            // lb_规格
            // 
            this.lb_规格.AutoSize = true;
            this.lb_规格.BackColor = System.Drawing.Color.Transparent;
            this.lb_规格.Location = new System.Drawing.Point(47, 75);
            this.lb_规格.Name = "lb_规格";
            this.lb_规格.Size = new System.Drawing.Size(35, 14);
            this.lb_规格.TabIndex = 46;
            this.lb_规格.Text = "规格";
            this.lb_规格.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_规格
            // 
            this.txt_规格.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_规格.TextVilid = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_规格.InputType = Frame.TextNumBox.enumInputType.字符;
            this.txt_规格.Location = new System.Drawing.Point(84, 71);
            this.txt_规格.MaxLength = 100;
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(217, 23);
            this.txt_规格.TabIndex = 2;
            // 
            // lb_预警下限
            // 
            this.lb_预警下限.AutoSize = true;
            this.lb_预警下限.BackColor = System.Drawing.Color.Transparent;
            this.lb_预警下限.Location = new System.Drawing.Point(19, 134);
            this.lb_预警下限.Name = "lb_预警下限";
            this.lb_预警下限.Size = new System.Drawing.Size(63, 14);
            this.lb_预警下限.TabIndex = 58;
            this.lb_预警下限.Text = "预警下限";
            this.lb_预警下限.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_预警下限
            // 
            this.txt_预警下限.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_预警下限.TextVilid = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_预警下限.InputType = Frame.TextNumBox.enumInputType.数字;
            this.txt_预警下限.Location = new System.Drawing.Point(84, 129);
            this.txt_预警下限.MaxLength = 14;
            this.txt_预警下限.Name = "txt_预警下限";
            this.txt_预警下限.Size = new System.Drawing.Size(113, 23);
            this.txt_预警下限.TabIndex = 4;
            // 
            // lb_品牌
            // 
            this.lb_品牌.AutoSize = true;
            this.lb_品牌.BackColor = System.Drawing.Color.Transparent;
            this.lb_品牌.Location = new System.Drawing.Point(47, 104);
            this.lb_品牌.Name = "lb_品牌";
            this.lb_品牌.Size = new System.Drawing.Size(35, 14);
            this.lb_品牌.TabIndex = 60;
            this.lb_品牌.Text = "品牌";
            this.lb_品牌.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_商品备注
            // 
            this.lb_商品备注.AutoSize = true;
            this.lb_商品备注.BackColor = System.Drawing.Color.Transparent;
            this.lb_商品备注.Location = new System.Drawing.Point(19, 215);
            this.lb_商品备注.Name = "lb_商品备注";
            this.lb_商品备注.Size = new System.Drawing.Size(63, 14);
            this.lb_商品备注.TabIndex = 64;
            this.lb_商品备注.Text = "商品备注";
            this.lb_商品备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_已停用
            // 
            this.chk_已停用.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_已停用.Location = new System.Drawing.Point(485, 242);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(68, 18);
            this.chk_已停用.TabIndex = 8;
            this.chk_已停用.Text = "已停用";
            this.chk_已停用.UseVisualStyleBackColor = false;
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.BackColor = System.Drawing.Color.Transparent;
            this.tabControl_Main.CanReorderTabs = true;
            this.tabControl_Main.Controls.Add(this.tabControlPanel1);
            this.tabControl_Main.Controls.Add(this.tabControlPanel3);
            this.tabControl_Main.Controls.Add(this.tabControlPanel2);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedTabFont = new System.Drawing.Font(Handler.Current.sysFontName, 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl_Main.SelectedTabIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(679, 412);
            this.tabControl_Main.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
            this.tabControl_Main.TabIndex = 75;
            this.tabControl_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_Main.Tabs.Add(this.tabItem_商品资料);
            this.tabControl_Main.Tabs.Add(this.tabItem_图片);
            this.tabControl_Main.Tabs.Add(this.tabItem_用户自定义);
            this.tabControl_Main.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panel_商品单位及售价);
            this.tabControlPanel1.Controls.Add(this.panel_商品资料);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(679, 385);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 0;
            this.tabControlPanel1.TabItem = this.tabItem_商品资料;
            // 
            // panel_商品单位及售价
            // 
            this.panel_商品单位及售价.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.panel_商品单位及售价.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_商品单位及售价.Controls.Add(this.lb_参考价改名);
            this.panel_商品单位及售价.Controls.Add(this.label13);
            this.panel_商品单位及售价.Controls.Add(this.lb_关于售价);
            this.panel_商品单位及售价.Controls.Add(this.lb_关于单位说明);
            this.panel_商品单位及售价.Controls.Add(this.lb_Msg);
            this.panel_商品单位及售价.Controls.Add(this.dgv_GoodsUnit);
            this.panel_商品单位及售价.Controls.Add(this.btn_新增多单位行);
            this.panel_商品单位及售价.Controls.Add(this.btn_删除多单位行);
            this.panel_商品单位及售价.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_商品单位及售价.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_商品单位及售价.Location = new System.Drawing.Point(1, 272);
            this.panel_商品单位及售价.Name = "panel_商品单位及售价";
            this.panel_商品单位及售价.Size = new System.Drawing.Size(677, 112);
            this.panel_商品单位及售价.TabIndex = 84;
            // 
            // lb_参考价改名
            // 
            this.lb_参考价改名.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lb_参考价改名.AutoSize = true;
            this.lb_参考价改名.BackColor = System.Drawing.Color.Transparent;
            this.lb_参考价改名.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_参考价改名.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lb_参考价改名.Location = new System.Drawing.Point(350, 6);
            this.lb_参考价改名.Name = "lb_参考价改名";
            this.lb_参考价改名.Size = new System.Drawing.Size(83, 12);
            this.lb_参考价改名.TabIndex = 97;
            this.lb_参考价改名.TabStop = true;
            this.lb_参考价改名.Text = "参考价改名";
            this.lb_参考价改名.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_参考价改名_LinkClicked);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font(Handler.Current.sysFontName, 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(9, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(105, 14);
            this.label13.TabIndex = 50;
            this.label13.Text = "商品单位及售价";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_关于售价
            // 
            this.lb_关于售价.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lb_关于售价.AutoSize = true;
            this.lb_关于售价.BackColor = System.Drawing.Color.Transparent;
            this.lb_关于售价.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_关于售价.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lb_关于售价.Location = new System.Drawing.Point(504, 6);
            this.lb_关于售价.Name = "lb_关于售价";
            this.lb_关于售价.Size = new System.Drawing.Size(71, 12);
            this.lb_关于售价.TabIndex = 92;
            this.lb_关于售价.TabStop = true;
            this.lb_关于售价.Text = "关于售价";
            this.lb_关于售价.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_关于售价_LinkClicked);
            // 
            // lb_关于单位说明
            // 
            this.lb_关于单位说明.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lb_关于单位说明.AutoSize = true;
            this.lb_关于单位说明.BackColor = System.Drawing.Color.Transparent;
            this.lb_关于单位说明.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_关于单位说明.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lb_关于单位说明.Location = new System.Drawing.Point(433, 6);
            this.lb_关于单位说明.Name = "lb_关于单位说明";
            this.lb_关于单位说明.Size = new System.Drawing.Size(71, 12);
            this.lb_关于单位说明.TabIndex = 92;
            this.lb_关于单位说明.TabStop = true;
            this.lb_关于单位说明.Text = "关于单位说明";
            this.lb_关于单位说明.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_关于单位说明_LinkClicked);
            // 
            // dgv_GoodsUnit
            // 
            this.dgv_GoodsUnit.AllowUserToAddRows = false;
            this.dgv_GoodsUnit.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_GoodsUnit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_GoodsUnit.ColumnHeadersHeight = 20;
            this.dgv_GoodsUnit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.多单位ID,
            this.商品ID,
            this.是否基本单位,
            this.单位,
            this.换算倍数,
            this.条码,
            this.售价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.商品折扣,
            this.最低限价,
            this.普通限价,
            this.默认进价,
            this.默认单位,
            this.btn_删除行});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_GoodsUnit.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_GoodsUnit.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_GoodsUnit.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_GoodsUnit.HighlightSelectedColumnHeaders = false;
            this.dgv_GoodsUnit.Location = new System.Drawing.Point(0, 24);
            this.dgv_GoodsUnit.MultiSelect = false;
            this.dgv_GoodsUnit.Name = "dgv_GoodsUnit";
            this.dgv_GoodsUnit.PaintEnhancedSelection = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_GoodsUnit.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_GoodsUnit.RowHeadersVisible = false;
            this.dgv_GoodsUnit.RowHeadersWidth = 25;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgv_GoodsUnit.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_GoodsUnit.RowTemplate.Height = 20;
            this.dgv_GoodsUnit.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_GoodsUnit.Size = new System.Drawing.Size(676, 84);
            this.dgv_GoodsUnit.TabIndex = 93;
            this.dgv_GoodsUnit.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_GoodsUnit_CellClick);
            this.dgv_GoodsUnit.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_GoodsUnit_CellValidated);
            this.dgv_GoodsUnit.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_GoodsUnit_CellValidating);
            this.dgv_GoodsUnit.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_GoodsUnit_EditingControlShowing);
            // 
            // 多单位ID
            // 
            this.多单位ID.DataPropertyName = "多单位ID";
            this.多单位ID.HeaderText = "多单位ID";
            this.多单位ID.Name = "多单位ID";
            this.多单位ID.ReadOnly = true;
            this.多单位ID.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.Visible = false;
            // 
            // 是否基本单位
            // 
            this.是否基本单位.DataPropertyName = "是否基本单位";
            this.是否基本单位.HeaderText = "是否基本单位";
            this.是否基本单位.Name = "是否基本单位";
            this.是否基本单位.ReadOnly = true;
            this.是否基本单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.是否基本单位.Visible = false;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位.DefaultCellStyle = dataGridViewCellStyle5;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.单位.Width = 50;
            // 
            // 换算倍数
            // 
            this.换算倍数.DataPropertyName = "换算倍数";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.换算倍数.DefaultCellStyle = dataGridViewCellStyle6;
            this.换算倍数.HeaderText = "换算倍数";
            this.换算倍数.Name = "换算倍数";
            this.换算倍数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.换算倍数.Width = 60;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle7;
            this.条码.HeaderText = "条码";
            this.条码.MaxInputLength = 50;
            this.条码.Name = "条码";
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.条码.Width = 80;
            // 
            // 售价
            // 
            this.售价.DataPropertyName = "售价";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.售价.DefaultCellStyle = dataGridViewCellStyle8;
            this.售价.HeaderText = "售价";
            this.售价.Name = "售价";
            this.售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.售价.Width = 50;
            // 
            // 参考售价1
            // 
            this.参考售价1.DataPropertyName = "参考售价1";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.参考售价1.DefaultCellStyle = dataGridViewCellStyle9;
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价1.Name = "参考售价1";
            this.参考售价1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.参考售价1.Width = 55;
            // 
            // 参考售价2
            // 
            this.参考售价2.DataPropertyName = "参考售价2";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.参考售价2.DefaultCellStyle = dataGridViewCellStyle10;
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价2.Name = "参考售价2";
            this.参考售价2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.参考售价2.Width = 55;
            // 
            // 参考售价3
            // 
            this.参考售价3.DataPropertyName = "参考售价3";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.参考售价3.DefaultCellStyle = dataGridViewCellStyle11;
            this.参考售价3.HeaderText = "参考售价3";
            this.参考售价3.Name = "参考售价3";
            this.参考售价3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.参考售价3.Width = 55;
            // 
            // 商品折扣
            // 
            this.商品折扣.DataPropertyName = "商品折扣";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.商品折扣.DefaultCellStyle = dataGridViewCellStyle12;
            this.商品折扣.HeaderText = "商品折扣";
            this.商品折扣.Name = "商品折扣";
            this.商品折扣.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商品折扣.Visible = false;
            this.商品折扣.Width = 130;
            // 
            // 最低限价
            // 
            this.最低限价.DataPropertyName = "最低限价";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.最低限价.DefaultCellStyle = dataGridViewCellStyle13;
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.最低限价.Width = 60;
            // 
            // 普通限价
            // 
            this.普通限价.DataPropertyName = "普通限价";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.普通限价.DefaultCellStyle = dataGridViewCellStyle14;
            this.普通限价.HeaderText = "普通限价";
            this.普通限价.Name = "普通限价";
            this.普通限价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.普通限价.Width = 60;
            // 
            // 默认进价
            // 
            this.默认进价.DataPropertyName = "默认进价";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.默认进价.DefaultCellStyle = dataGridViewCellStyle15;
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.Name = "默认进价";
            this.默认进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.默认进价.Width = 60;
            // 
            // 默认单位
            // 
            this.默认单位.DataPropertyName = "默认单位";
            this.默认单位.HeaderText = "默认单位";
            this.默认单位.Name = "默认单位";
            this.默认单位.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.默认单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.默认单位.Width = 60;
            // 
            // btn_删除行
            // 
            this.btn_删除行.DataPropertyName = "btn_删除行";
            this.btn_删除行.HeaderText = "btn_删除行";
            this.btn_删除行.Name = "btn_删除行";
            this.btn_删除行.Visible = false;
            // 
            // btn_新增多单位行
            // 
            this.btn_新增多单位行.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增多单位行.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增多单位行.BackColor = System.Drawing.Color.Transparent;
            this.btn_新增多单位行.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_新增多单位行.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_新增多单位行.Location = new System.Drawing.Point(575, 6);
            this.btn_新增多单位行.Name = "btn_新增多单位行";
            this.btn_新增多单位行.Size = new System.Drawing.Size(51, 13);
            this.btn_新增多单位行.TabIndex = 83;
            this.btn_新增多单位行.Text = "新增";
            this.btn_新增多单位行.Click += new System.EventHandler(this.btn_新增多单位行_Click);
            // 
            // btn_删除多单位行
            // 
            this.btn_删除多单位行.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除多单位行.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除多单位行.BackColor = System.Drawing.Color.Transparent;
            this.btn_删除多单位行.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_删除多单位行.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_删除多单位行.Location = new System.Drawing.Point(626, 6);
            this.btn_删除多单位行.Name = "btn_删除多单位行";
            this.btn_删除多单位行.Size = new System.Drawing.Size(49, 13);
            this.btn_删除多单位行.TabIndex = 83;
            this.btn_删除多单位行.Text = "删除";
            this.btn_删除多单位行.Click += new System.EventHandler(this.btn_删除多单位行_Click);
            // 
            // panel_商品资料
            // 
            this.panel_商品资料.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_商品资料.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_商品资料.Controls.Add(this.label3);
            this.panel_商品资料.Controls.Add(this.chk_启用序列号);
            this.panel_商品资料.Controls.Add(this.txt_品名);
            this.panel_商品资料.Controls.Add(this.btn_SmallDoc1);
            this.panel_商品资料.Controls.Add(this.txt_积分金额);
            this.panel_商品资料.Controls.Add(this.lb_规格);
            this.panel_商品资料.Controls.Add(this.txt_商家编码);
            this.panel_商品资料.Controls.Add(this.txt_商品备注);
            this.panel_商品资料.Controls.Add(this.label1);
            this.panel_商品资料.Controls.Add(this.btn_生成拼音码);
            this.panel_商品资料.Controls.Add(this.txt_规格);
            this.panel_商品资料.Controls.Add(this.chk_不计算库存);
            this.panel_商品资料.Controls.Add(this.txt_拼音码);
            this.panel_商品资料.Controls.Add(this.label9);
            this.panel_商品资料.Controls.Add(this.lb_拼音码);
            this.panel_商品资料.Controls.Add(this.cb_品牌);
            this.panel_商品资料.Controls.Add(this.label14);
            this.panel_商品资料.Controls.Add(this.txt_商品分类);
            this.panel_商品资料.Controls.Add(this.lb_分类);
            this.panel_商品资料.Controls.Add(this.lb_品名);
            this.panel_商品资料.Controls.Add(this.label2);
            this.panel_商品资料.Controls.Add(this.btn_商品分类);
            this.panel_商品资料.Controls.Add(this.lb_商品备注);
            this.panel_商品资料.Controls.Add(this.lb_预警下限);
            this.panel_商品资料.Controls.Add(this.lb_品牌);
            this.panel_商品资料.Controls.Add(this.chk_已停用);
            this.panel_商品资料.Controls.Add(this.txt_预警下限);
            this.panel_商品资料.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_商品资料.Location = new System.Drawing.Point(1, 1);
            this.panel_商品资料.Name = "panel_商品资料";
            this.panel_商品资料.Size = new System.Drawing.Size(677, 271);
            this.panel_商品资料.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_商品资料.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.panel_商品资料.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_商品资料.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_商品资料.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_商品资料.Style.GradientAngle = 90;
            this.panel_商品资料.TabIndex = 85;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(5, 244);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 14);
            this.label3.TabIndex = 97;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_启用序列号
            // 
            this.chk_启用序列号.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_启用序列号.AutoSize = true;
            this.chk_启用序列号.BackColor = System.Drawing.Color.Transparent;
            this.chk_启用序列号.Location = new System.Drawing.Point(485, 189);
            this.chk_启用序列号.Name = "chk_启用序列号";
            this.chk_启用序列号.Size = new System.Drawing.Size(124, 18);
            this.chk_启用序列号.TabIndex = 96;
            this.chk_启用序列号.Text = "启用序列号";
            this.chk_启用序列号.UseVisualStyleBackColor = false;
            // 
            // btn_SmallDoc1
            // 
            this.btn_SmallDoc1.BackColor = System.Drawing.Color.Transparent;
            this.btn_SmallDoc1.Location = new System.Drawing.Point(302, 102);
            this.btn_SmallDoc1.Name = "btn_SmallDoc1";
            this.btn_SmallDoc1.Set_资料分类 = Small_Class.商品品牌;
            this.btn_SmallDoc1.Size = new System.Drawing.Size(29, 17);
            this.btn_SmallDoc1.TabIndex = 79;
            // 
            // cb_品牌
            // 
            this.cb_品牌.ContentType = EnumContentType.SmallDoc;
            this.cb_品牌.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_品牌.FormattingEnabled = true;
            this.cb_品牌.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cb_品牌.ItemHeight = 17;
            this.cb_品牌.Location = new System.Drawing.Point(84, 100);
            this.cb_品牌.Name = "cb_品牌";
            this.cb_品牌.Size = new System.Drawing.Size(217, 23);
            this.cb_品牌.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_品牌.TabIndex = 3;
            // 
            // txt_积分金额
            // 
            this.txt_积分金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_积分金额.TextVilid = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_积分金额.InputType = Frame.TextNumBox.enumInputType.数字;
            this.txt_积分金额.Location = new System.Drawing.Point(84, 158);
            this.txt_积分金额.MaxLength = 14;
            this.txt_积分金额.Name = "txt_积分金额";
            this.txt_积分金额.Size = new System.Drawing.Size(113, 23);
            this.txt_积分金额.TabIndex = 5;
            // 
            // txt_商家编码
            // 
            this.txt_商家编码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_商家编码.TextVilid = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_商家编码.InputType = Frame.TextNumBox.enumInputType.字符;
            this.txt_商家编码.Location = new System.Drawing.Point(84, 185);
            this.txt_商家编码.MaxLength = 50;
            this.txt_商家编码.Name = "txt_商家编码";
            this.txt_商家编码.Size = new System.Drawing.Size(217, 23);
            this.txt_商家编码.TabIndex = 6;
            // 
            // txt_商品备注
            // 
            this.txt_商品备注.TextVilid = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_商品备注.InputType = Frame.TextNumBox.enumInputType.字符;
            this.txt_商品备注.Location = new System.Drawing.Point(84, 211);
            this.txt_商品备注.MaxLength = 200;
            this.txt_商品备注.Name = "txt_商品备注";
            this.txt_商品备注.Size = new System.Drawing.Size(217, 23);
            this.txt_商品备注.TabIndex = 7;
            this.txt_商品备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品备注_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(19, 162);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 46;
            this.label1.Text = "积分金额";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_生成拼音码.BackColor = System.Drawing.Color.Transparent;
            this.btn_生成拼音码.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_生成拼音码.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_生成拼音码.Location = new System.Drawing.Point(302, 45);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(29, 18);
            this.btn_生成拼音码.TabIndex = 83;
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            // 
            // chk_不计算库存
            // 
            this.chk_不计算库存.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_不计算库存.AutoSize = true;
            this.chk_不计算库存.BackColor = System.Drawing.Color.Transparent;
            this.chk_不计算库存.Location = new System.Drawing.Point(485, 216);
            this.chk_不计算库存.Name = "chk_不计算库存";
            this.chk_不计算库存.Size = new System.Drawing.Size(96, 18);
            this.chk_不计算库存.TabIndex = 7;
            this.chk_不计算库存.Text = "不计算库存";
            this.chk_不计算库存.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(32, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 14);
            this.label9.TabIndex = 82;
            this.label9.Text = "*";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label14.Location = new System.Drawing.Point(198, 164);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(209, 12);
            this.label14.TabIndex = 50;
            this.label14.Text = "积分说明";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_商品分类
            // 
            this.txt_商品分类.BackColor = System.Drawing.Color.Transparent;
            this.txt_商品分类.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_商品分类.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_商品分类.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_商品分类.BackgroundStyle.Class = "";
            this.txt_商品分类.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_商品分类.Location = new System.Drawing.Point(84, 242);
            this.txt_商品分类.Name = "txt_商品分类";
            this.txt_商品分类.Size = new System.Drawing.Size(217, 20);
            this.txt_商品分类.TabIndex = 75;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(19, 189);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 64;
            this.label2.Text = "商家编码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_商品分类
            // 
            this.btn_商品分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品分类.BackColor = System.Drawing.Color.Transparent;
            this.btn_商品分类.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_商品分类.Location = new System.Drawing.Point(304, 242);
            this.btn_商品分类.Name = "btn_商品分类";
            this.btn_商品分类.Size = new System.Drawing.Size(28, 20);
            this.btn_商品分类.TabIndex = 72;
            this.btn_商品分类.Text = ".....";
            this.btn_商品分类.Click += new System.EventHandler(this.btn_商品分类_Click);
            // 
            // tabItem_商品资料
            // 
            this.tabItem_商品资料.AttachedControl = this.tabControlPanel1;
            this.tabItem_商品资料.Name = "tabItem_商品资料";
            this.tabItem_商品资料.Text = "商品资料";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.btn_删除图片);
            this.tabControlPanel3.Controls.Add(this.btn_选择图片);
            this.tabControlPanel3.Controls.Add(this.pic_商品);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(679, 385);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem_图片;
            // 
            // btn_删除图片
            // 
            this.btn_删除图片.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除图片.BackColor = System.Drawing.Color.Transparent;
            this.btn_删除图片.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_删除图片.Location = new System.Drawing.Point(590, 6);
            this.btn_删除图片.Name = "btn_删除图片";
            this.btn_删除图片.Size = new System.Drawing.Size(75, 22);
            this.btn_删除图片.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除图片.TabIndex = 2;
            this.btn_删除图片.Text = "删除";
            this.btn_删除图片.Click += new System.EventHandler(this.btn_删除图片_Click);
            // 
            // btn_选择图片
            // 
            this.btn_选择图片.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择图片.BackColor = System.Drawing.Color.Transparent;
            this.btn_选择图片.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_选择图片.Location = new System.Drawing.Point(13, 4);
            this.btn_选择图片.Name = "btn_选择图片";
            this.btn_选择图片.Size = new System.Drawing.Size(100, 24);
            this.btn_选择图片.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_选择图片.TabIndex = 1;
            this.btn_选择图片.Text = "选择图片";
            this.btn_选择图片.Click += new System.EventHandler(this.btn_选择图片_Click);
            // 
            // pic_商品
            // 
            this.pic_商品.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_商品.BackColor = System.Drawing.Color.Transparent;
            this.pic_商品.Location = new System.Drawing.Point(0, 33);
            this.pic_商品.Name = "pic_商品";
            this.pic_商品.Size = new System.Drawing.Size(679, 350);
            this.pic_商品.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_商品.TabIndex = 0;
            this.pic_商品.TabStop = false;
            // 
            // tabItem_图片
            // 
            this.tabItem_图片.AttachedControl = this.tabControlPanel3;
            this.tabItem_图片.Name = "tabItem_图片";
            this.tabItem_图片.Text = "图片";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lb_自定义4);
            this.tabControlPanel2.Controls.Add(this.lb_自定义3);
            this.tabControlPanel2.Controls.Add(this.lb_自定义2);
            this.tabControlPanel2.Controls.Add(this.lb_自定义1);
            this.tabControlPanel2.Controls.Add(this.btn_自定义4);
            this.tabControlPanel2.Controls.Add(this.btn_自定义3);
            this.tabControlPanel2.Controls.Add(this.btn_自定义2);
            this.tabControlPanel2.Controls.Add(this.btn_自定义1);
            this.tabControlPanel2.Controls.Add(this.txt_自定义4);
            this.tabControlPanel2.Controls.Add(this.txt_自定义3);
            this.tabControlPanel2.Controls.Add(this.txt_自定义2);
            this.tabControlPanel2.Controls.Add(this.txt_自定义1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(679, 385);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 4;
            this.tabControlPanel2.TabItem = this.tabItem_用户自定义;
            // 
            // lb_自定义4
            // 
            this.lb_自定义4.BackColor = System.Drawing.Color.Transparent;
            this.lb_自定义4.Location = new System.Drawing.Point(12, 161);
            this.lb_自定义4.Name = "lb_自定义4";
            this.lb_自定义4.Size = new System.Drawing.Size(132, 14);
            this.lb_自定义4.TabIndex = 67;
            this.lb_自定义4.Text = "参考售价2";
            this.lb_自定义4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_自定义3
            // 
            this.lb_自定义3.BackColor = System.Drawing.Color.Transparent;
            this.lb_自定义3.Location = new System.Drawing.Point(12, 132);
            this.lb_自定义3.Name = "lb_自定义3";
            this.lb_自定义3.Size = new System.Drawing.Size(132, 14);
            this.lb_自定义3.TabIndex = 67;
            this.lb_自定义3.Text = "开启;关闭;默认值";
            this.lb_自定义3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_自定义2
            // 
            this.lb_自定义2.BackColor = System.Drawing.Color.Transparent;
            this.lb_自定义2.Location = new System.Drawing.Point(12, 103);
            this.lb_自定义2.Name = "lb_自定义2";
            this.lb_自定义2.Size = new System.Drawing.Size(132, 14);
            this.lb_自定义2.TabIndex = 67;
            this.lb_自定义2.Text = "开启;关闭;默认值";
            this.lb_自定义2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_自定义1
            // 
            this.lb_自定义1.BackColor = System.Drawing.Color.Transparent;
            this.lb_自定义1.Location = new System.Drawing.Point(12, 74);
            this.lb_自定义1.Name = "lb_自定义1";
            this.lb_自定义1.Size = new System.Drawing.Size(132, 14);
            this.lb_自定义1.TabIndex = 67;
            this.lb_自定义1.Text = "开启;关闭;默认值";
            this.lb_自定义1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_自定义4
            // 
            this.btn_自定义4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_自定义4.BackColor = System.Drawing.Color.Transparent;
            this.btn_自定义4.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_自定义4.Location = new System.Drawing.Point(367, 157);
            this.btn_自定义4.Name = "btn_自定义4";
            this.btn_自定义4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_自定义4.Size = new System.Drawing.Size(67, 22);
            this.btn_自定义4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_自定义4.TabIndex = 7;
            this.btn_自定义4.Text = "是;否;是";
            this.btn_自定义4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btn_自定义4.Click += new System.EventHandler(this.btn_自定义4_Click);
            // 
            // btn_自定义3
            // 
            this.btn_自定义3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_自定义3.BackColor = System.Drawing.Color.Transparent;
            this.btn_自定义3.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_自定义3.Location = new System.Drawing.Point(367, 128);
            this.btn_自定义3.Name = "btn_自定义3";
            this.btn_自定义3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_自定义3.Size = new System.Drawing.Size(67, 22);
            this.btn_自定义3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_自定义3.TabIndex = 6;
            this.btn_自定义3.Text = "是;否;是";
            this.btn_自定义3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btn_自定义3.Click += new System.EventHandler(this.btn_自定义3_Click);
            // 
            // btn_自定义2
            // 
            this.btn_自定义2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_自定义2.BackColor = System.Drawing.Color.Transparent;
            this.btn_自定义2.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_自定义2.Location = new System.Drawing.Point(367, 99);
            this.btn_自定义2.Name = "btn_自定义2";
            this.btn_自定义2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_自定义2.Size = new System.Drawing.Size(67, 22);
            this.btn_自定义2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_自定义2.TabIndex = 5;
            this.btn_自定义2.Text = "是;否;是";
            this.btn_自定义2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btn_自定义2.Click += new System.EventHandler(this.btn_自定义2_Click);
            // 
            // btn_自定义1
            // 
            this.btn_自定义1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_自定义1.BackColor = System.Drawing.Color.Transparent;
            this.btn_自定义1.Font = new System.Drawing.Font(Handler.Current.sysFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_自定义1.Location = new System.Drawing.Point(367, 70);
            this.btn_自定义1.Name = "btn_自定义1";
            this.btn_自定义1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_自定义1.Size = new System.Drawing.Size(67, 22);
            this.btn_自定义1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_自定义1.TabIndex = 4;
            this.btn_自定义1.Text = "是;否;是";
            this.btn_自定义1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btn_自定义1.Click += new System.EventHandler(this.btn_自定义1_Click);
            // 
            // txt_自定义4
            // 
            this.txt_自定义4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_自定义4.TextVilid = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_自定义4.InputType = Frame.TextNumBox.enumInputType.字符;
            this.txt_自定义4.Location = new System.Drawing.Point(147, 157);
            this.txt_自定义4.MaxLength = 50;
            this.txt_自定义4.Name = "txt_自定义4";
            this.txt_自定义4.Size = new System.Drawing.Size(217, 23);
            this.txt_自定义4.TabIndex = 3;
            // 
            // txt_自定义3
            // 
            this.txt_自定义3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_自定义3.TextVilid = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_自定义3.InputType = Frame.TextNumBox.enumInputType.字符;
            this.txt_自定义3.Location = new System.Drawing.Point(147, 128);
            this.txt_自定义3.MaxLength = 50;
            this.txt_自定义3.Name = "txt_自定义3";
            this.txt_自定义3.Size = new System.Drawing.Size(217, 23);
            this.txt_自定义3.TabIndex = 2;
            // 
            // txt_自定义2
            // 
            this.txt_自定义2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_自定义2.TextVilid = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_自定义2.InputType = Frame.TextNumBox.enumInputType.字符;
            this.txt_自定义2.Location = new System.Drawing.Point(147, 99);
            this.txt_自定义2.MaxLength = 50;
            this.txt_自定义2.Name = "txt_自定义2";
            this.txt_自定义2.Size = new System.Drawing.Size(217, 23);
            this.txt_自定义2.TabIndex = 1;
            // 
            // txt_自定义1
            // 
            this.txt_自定义1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_自定义1.TextVilid = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_自定义1.InputType = Frame.TextNumBox.enumInputType.字符;
            this.txt_自定义1.Location = new System.Drawing.Point(147, 70);
            this.txt_自定义1.MaxLength = 50;
            this.txt_自定义1.Name = "txt_自定义1";
            this.txt_自定义1.Size = new System.Drawing.Size(217, 23);
            this.txt_自定义1.TabIndex = 0;
            // 
            // tabItem_用户自定义
            // 
            this.tabItem_用户自定义.AttachedControl = this.tabControlPanel2;
            this.tabItem_用户自定义.Name = "tabItem_用户自定义";
            this.tabItem_用户自定义.Text = "用户自定义";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Location = new System.Drawing.Point(137, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(75, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 10;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // FrmD_InputGoods
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 503);
            this.Controls.Add(this.bar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.Name = "FrmD_InputGoods";
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.FrmD_InputGoods_Load);
            this.Shown += new System.EventHandler(this.FrmD_InputGoods_Shown);
            this.Controls.SetChildIndex(this.bar1, 0);
            this.Controls.SetChildIndex(((Frame.FrmBaseFrame)(this)).panel_Top, 0);
            this.Controls.SetChildIndex(((Frame.FrmBaseFrame)(this)).panel_Main, 0);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            ((Frame.FrmBaseFrame)(this)).panel_Close.ResumeLayout(false);
            ((Frame.FrmBaseFrame)(this)).panel_Top.ResumeLayout(false);
            ((Frame.FrmBaseFrame)(this)).panel_Top.PerformLayout();
            ((Frame.FrmBaseFrame)(this)).panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).EndInit();
            this.tabControl_Main.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panel_商品单位及售价.ResumeLayout(false);
            this.panel_商品单位及售价.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GoodsUnit)).EndInit();
            this.panel_商品资料.ResumeLayout(false);
            this.panel_商品资料.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_商品)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
