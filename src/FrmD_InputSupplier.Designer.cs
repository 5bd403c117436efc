namespace Common
{
    partial class FrmD_InputSupplier
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_供应商分类 = new System.Windows.Forms.Label();
            this.txt_供应商分类 = new Common.MyComboBox();
            this.lb_联系人 = new System.Windows.Forms.Label();
            this.txt_联系人 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_联系电话2 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_传真 = new Frame.TextNumBox();
            this.lb_地址 = new System.Windows.Forms.Label();
            this.txt_地址 = new Frame.TextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_默认付款方式 = new Common.MyPayTypeCombox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_税号 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_帐号 = new Frame.TextNumBox();
            this.lb_期初应付额 = new System.Windows.Forms.Label();
            this.txt_期初应付额 = new Frame.TextNumBox();
            this.lb_应付额 = new System.Windows.Forms.Label();
            this.txt_应付额 = new Frame.TextNumBox();
            this.lb_预付款 = new System.Windows.Forms.Label();
            this.txt_预付款 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.label3 = new System.Windows.Forms.Label();
            this.chk_默认供应商 = new System.Windows.Forms.CheckBox();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lb_供应商备注 = new System.Windows.Forms.Label();
            this.txt_供应商备注 = new Frame.TextNumBox();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_供应商资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_供应商资料 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel_供应商资料.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Location = new System.Drawing.Point(0, 37);
            this.panel_Main.Size = new System.Drawing.Size(700, 425);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 374);
            this.panel_Bottom.Size = new System.Drawing.Size(700, 51);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(419, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.ForeColor = System.Drawing.Color.Red;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(700, 37);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(587, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 37);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(700, 37);
            this.lb_Caption.Text = "供应商信息";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel_供应商资料);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(700, 374);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
            this.tabControl1.Tabs.Add(this.tabItem_供应商资料);
            // 
            // tabControlPanel_供应商资料
            // 
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_名称);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_名称);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_供应商分类);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供应商分类);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系人);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系人);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.label8);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话2);
            this.tabControlPanel_供应商资料.Controls.Add(this.label1);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_传真);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.label9);
            this.tabControlPanel_供应商资料.Controls.Add(this.cb_默认付款方式);
            this.tabControlPanel_供应商资料.Controls.Add(this.label5);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_税号);
            this.tabControlPanel_供应商资料.Controls.Add(this.label4);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_帐号);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_期初应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_期初应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_预付款);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_预付款);
            this.tabControlPanel_供应商资料.Controls.Add(this.label2);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_生成拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_小资料);
            this.tabControlPanel_供应商资料.Controls.Add(this.label3);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_默认供应商);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_已停用);
            this.tabControlPanel_供应商资料.Controls.Add(this.label7);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_供应商备注);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供应商备注);
            this.tabControlPanel_供应商资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_供应商资料.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel_供应商资料.Size = new System.Drawing.Size(700, 348);
            this.tabControlPanel_供应商资料.Name = "tabControlPanel_供应商资料";
            this.tabControlPanel_供应商资料.TabItem = this.tabItem_供应商资料;
            // 
            // lb_名称
            // 
            this.lb_名称.AutoSize = false;
            this.lb_名称.Location = new System.Drawing.Point(12, 19);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(98, 20);
            this.lb_名称.Text = "名称：";
            this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_名称
            // 
            this.txt_名称.Location = new System.Drawing.Point(112, 16);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(200, 23);
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_名称.MaxLength = 50;
            this.txt_名称.TabIndex = 0;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = false;
            this.lb_拼音码.Location = new System.Drawing.Point(12, 51);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(98, 20);
            this.lb_拼音码.Text = "拼音码：";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(112, 48);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(150, 23);
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.allowDown = true;
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.allowUp = true;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_拼音码.TabIndex = 1;
            // 
            // lb_供应商分类
            // 
            this.lb_供应商分类.AutoSize = false;
            this.lb_供应商分类.Location = new System.Drawing.Point(12, 83);
            this.lb_供应商分类.Name = "lb_供应商分类";
            this.lb_供应商分类.Size = new System.Drawing.Size(98, 20);
            this.lb_供应商分类.Text = "供应商分类：";
            this.lb_供应商分类.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_供应商分类
            // 
            this.txt_供应商分类.Location = new System.Drawing.Point(112, 80);
            this.txt_供应商分类.Name = "txt_供应商分类";
            this.txt_供应商分类.Size = new System.Drawing.Size(150, 23);
            this.txt_供应商分类.ContentType = Common.EnumContentType.SmallDoc;
            this.txt_供应商分类.option = "供应商分类";
            this.txt_供应商分类.Add_Space = true;
            this.txt_供应商分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_供应商分类.TabIndex = 2;
            // 
            // lb_联系人
            // 
            this.lb_联系人.AutoSize = false;
            this.lb_联系人.Location = new System.Drawing.Point(12, 115);
            this.lb_联系人.Name = "lb_联系人";
            this.lb_联系人.Size = new System.Drawing.Size(98, 20);
            this.lb_联系人.Text = "联系人：";
            this.lb_联系人.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系人
            // 
            this.txt_联系人.Location = new System.Drawing.Point(112, 112);
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Size = new System.Drawing.Size(200, 23);
            this.txt_联系人.Border.Class = "TextBoxBorder";
            this.txt_联系人.allowDown = true;
            this.txt_联系人.allowEnter = true;
            this.txt_联系人.allowUp = true;
            this.txt_联系人.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_联系人.TabIndex = 3;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.AutoSize = false;
            this.lb_联系电话.Location = new System.Drawing.Point(12, 147);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(98, 20);
            this.lb_联系电话.Text = "联系电话：";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.Location = new System.Drawing.Point(112, 144);
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(200, 23);
            this.txt_联系电话.Border.Class = "TextBoxBorder";
            this.txt_联系电话.allowDown = true;
            this.txt_联系电话.allowEnter = true;
            this.txt_联系电话.allowUp = true;
            this.txt_联系电话.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_联系电话.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(12, 179);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 20);
            this.label8.Text = "联系电话2：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话2
            // 
            this.txt_联系电话2.Location = new System.Drawing.Point(112, 176);
            this.txt_联系电话2.Name = "txt_联系电话2";
            this.txt_联系电话2.Size = new System.Drawing.Size(200, 23);
            this.txt_联系电话2.Border.Class = "TextBoxBorder";
            this.txt_联系电话2.allowDown = true;
            this.txt_联系电话2.allowEnter = true;
            this.txt_联系电话2.allowUp = true;
            this.txt_联系电话2.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_联系电话2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(12, 211);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 20);
            this.label1.Text = "传真：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_传真
            // 
            this.txt_传真.Location = new System.Drawing.Point(112, 208);
            this.txt_传真.Name = "txt_传真";
            this.txt_传真.Size = new System.Drawing.Size(200, 23);
            this.txt_传真.Border.Class = "TextBoxBorder";
            this.txt_传真.allowDown = true;
            this.txt_传真.allowEnter = true;
            this.txt_传真.allowUp = true;
            this.txt_传真.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_传真.TabIndex = 6;
            // 
            // lb_地址
            // 
            this.lb_地址.AutoSize = false;
            this.lb_地址.Location = new System.Drawing.Point(12, 243);
            this.lb_地址.Name = "lb_地址";
            this.lb_地址.Size = new System.Drawing.Size(98, 20);
            this.lb_地址.Text = "地址：";
            this.lb_地址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_地址
            // 
            this.txt_地址.Location = new System.Drawing.Point(112, 240);
            this.txt_地址.Name = "txt_地址";
            this.txt_地址.Size = new System.Drawing.Size(200, 23);
            this.txt_地址.Border.Class = "TextBoxBorder";
            this.txt_地址.allowDown = true;
            this.txt_地址.allowEnter = true;
            this.txt_地址.allowUp = true;
            this.txt_地址.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_地址.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = false;
            this.label9.Location = new System.Drawing.Point(352, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 20);
            this.label9.Text = "默认付款方式：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_默认付款方式
            // 
            this.cb_默认付款方式.Location = new System.Drawing.Point(452, 16);
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            this.cb_默认付款方式.Size = new System.Drawing.Size(200, 23);
            this.cb_默认付款方式.供应商顾客 = Common.EnmuPayTypeObject.Supplier;
            this.cb_默认付款方式.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(352, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 20);
            this.label5.Text = "税号：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_税号
            // 
            this.txt_税号.Location = new System.Drawing.Point(452, 48);
            this.txt_税号.Name = "txt_税号";
            this.txt_税号.Size = new System.Drawing.Size(200, 23);
            this.txt_税号.Border.Class = "TextBoxBorder";
            this.txt_税号.allowDown = true;
            this.txt_税号.allowEnter = true;
            this.txt_税号.allowUp = true;
            this.txt_税号.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_税号.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(352, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 20);
            this.label4.Text = "帐号：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_帐号
            // 
            this.txt_帐号.Location = new System.Drawing.Point(452, 80);
            this.txt_帐号.Name = "txt_帐号";
            this.txt_帐号.Size = new System.Drawing.Size(200, 23);
            this.txt_帐号.Border.Class = "TextBoxBorder";
            this.txt_帐号.allowDown = true;
            this.txt_帐号.allowEnter = true;
            this.txt_帐号.allowUp = true;
            this.txt_帐号.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_帐号.TabIndex = 10;
            // 
            // lb_期初应付额
            // 
            this.lb_期初应付额.AutoSize = false;
            this.lb_期初应付额.Location = new System.Drawing.Point(352, 115);
            this.lb_期初应付额.Name = "lb_期初应付额";
            this.lb_期初应付额.Size = new System.Drawing.Size(98, 20);
            this.lb_期初应付额.Text = "期初应付额：";
            this.lb_期初应付额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_期初应付额
            // 
            this.txt_期初应付额.Location = new System.Drawing.Point(452, 112);
            this.txt_期初应付额.Name = "txt_期初应付额";
            this.txt_期初应付额.Size = new System.Drawing.Size(200, 23);
            this.txt_期初应付额.Border.Class = "TextBoxBorder";
            this.txt_期初应付额.allowDown = true;
            this.txt_期初应付额.allowEnter = true;
            this.txt_期初应付额.allowUp = true;
            this.txt_期初应付额.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_期初应付额.Text = "0";
            this.txt_期初应付额.TabIndex = 11;
            // 
            // lb_应付额
            // 
            this.lb_应付额.AutoSize = false;
            this.lb_应付额.Location = new System.Drawing.Point(352, 147);
            this.lb_应付额.Name = "lb_应付额";
            this.lb_应付额.Size = new System.Drawing.Size(98, 20);
            this.lb_应付额.Text = "应付额：";
            this.lb_应付额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_应付额
            // 
            this.txt_应付额.Location = new System.Drawing.Point(452, 144);
            this.txt_应付额.Name = "txt_应付额";
            this.txt_应付额.Size = new System.Drawing.Size(200, 23);
            this.txt_应付额.Border.Class = "TextBoxBorder";
            this.txt_应付额.allowDown = true;
            this.txt_应付额.allowEnter = true;
            this.txt_应付额.allowUp = true;
            this.txt_应付额.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_应付额.Text = "0";
            this.txt_应付额.ReadOnly = true;
            this.txt_应付额.TabStop = false;
            this.txt_应付额.TabIndex = 12;
            // 
            // lb_预付款
            // 
            this.lb_预付款.AutoSize = false;
            this.lb_预付款.Location = new System.Drawing.Point(352, 179);
            this.lb_预付款.Name = "lb_预付款";
            this.lb_预付款.Size = new System.Drawing.Size(98, 20);
            this.lb_预付款.Text = "预付款：";
            this.lb_预付款.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_预付款
            // 
            this.txt_预付款.Location = new System.Drawing.Point(452, 176);
            this.txt_预付款.Name = "txt_预付款";
            this.txt_预付款.Size = new System.Drawing.Size(200, 23);
            this.txt_预付款.Border.Class = "TextBoxBorder";
            this.txt_预付款.allowDown = true;
            this.txt_预付款.allowEnter = true;
            this.txt_预付款.allowUp = true;
            this.txt_预付款.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_预付款.Text = "0";
            this.txt_预付款.ReadOnly = true;
            this.txt_预付款.TabStop = false;
            this.txt_预付款.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(314, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 20);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Text = "*";
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Location = new System.Drawing.Point(266, 48);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(46, 23);
            this.btn_生成拼音码.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.TabStop = false;
            // 
            // btn_小资料
            // 
            this.btn_小资料.Location = new System.Drawing.Point(266, 80);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(46, 23);
            this.btn_小资料.Set_资料分类 = Common.Small_Class.供应商分类;
            this.btn_小资料.Set_绑定MyComboBox = this.txt_供应商分类;
            this.btn_小资料.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(654, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 20);
            this.label3.Text = "元";
            // 
            // chk_默认供应商
            // 
            this.chk_默认供应商.Location = new System.Drawing.Point(452, 208);
            this.chk_默认供应商.Name = "chk_默认供应商";
            this.chk_默认供应商.Size = new System.Drawing.Size(100, 22);
            this.chk_默认供应商.Text = "默认供应商";
            this.chk_默认供应商.TabIndex = 14;
            // 
            // chk_已停用
            // 
            this.chk_已停用.Location = new System.Drawing.Point(560, 208);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(90, 22);
            this.chk_已停用.Text = "已停用";
            this.chk_已停用.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(352, 236);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(320, 20);
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Text = "应付额、预付款由单据累计";
            // 
            // lb_供应商备注
            // 
            this.lb_供应商备注.AutoSize = false;
            this.lb_供应商备注.Location = new System.Drawing.Point(12, 275);
            this.lb_供应商备注.Name = "lb_供应商备注";
            this.lb_供应商备注.Size = new System.Drawing.Size(98, 20);
            this.lb_供应商备注.Text = "备注：";
            this.lb_供应商备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_供应商备注
            // 
            this.txt_供应商备注.Location = new System.Drawing.Point(112, 272);
            this.txt_供应商备注.Name = "txt_供应商备注";
            this.txt_供应商备注.Size = new System.Drawing.Size(540, 50);
            this.txt_供应商备注.Border.Class = "TextBoxBorder";
            this.txt_供应商备注.Multiline = true;
            this.txt_供应商备注.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_供应商备注.TabIndex = 16;
            // 
            // tabItem_供应商资料
            // 
            this.tabItem_供应商资料.AttachedControl = this.tabControlPanel_供应商资料;
            this.tabItem_供应商资料.Name = "tabItem_供应商资料";
            this.tabItem_供应商资料.Text = "供应商信息";
            // 
            // FrmD_InputSupplier
            // 
            this.ClientSize = new System.Drawing.Size(700, 462);
            this.Name = "FrmD_InputSupplier";
            this.SetDialogButton = null;
            this.Text = "供应商信息";
            this.Load += new System.EventHandler(this.FrmD_InputSupplier_Load);
            this.tabControlPanel_供应商资料.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
