namespace Common
{
    partial class FrmD_InputCustomerType
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lb_顾客类型ID = new System.Windows.Forms.Label();
            this.txt_顾客类型ID = new Frame.TextNumBox();
            this.lb_类型名称 = new System.Windows.Forms.Label();
            this.txt_类型名称 = new Frame.TextNumBox();
            this.lb_折扣 = new System.Windows.Forms.Label();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_折扣 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 115);
            this.panel_Bottom.Size = new System.Drawing.Size(357, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(116, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-69, 5);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(334, 0);
            this.panel_Close.Size = new System.Drawing.Size(23, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(357, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_折扣);
            this.panel_Main.Controls.Add(this.txt_类型名称);
            this.panel_Main.Controls.Add(this.lb_顾客类型ID);
            this.panel_Main.Controls.Add(this.txt_顾客类型ID);
            this.panel_Main.Controls.Add(this.lb_类型名称);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.lb_折扣);
            this.panel_Main.Size = new System.Drawing.Size(357, 159);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_折扣, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_类型名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_顾客类型ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_顾客类型ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_类型名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_折扣, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // btn_导航
            // 
            this.btn_导航.Location = new System.Drawing.Point(16, 8);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(357, 40);
            this.lb_Caption.Text = "顾客类型信息";
            // 
            // lb_顾客类型ID
            // 
            this.lb_顾客类型ID.Location = new System.Drawing.Point(3, 92);
            this.lb_顾客类型ID.Name = "lb_顾客类型ID";
            this.lb_顾客类型ID.Size = new System.Drawing.Size(78, 20);
            this.lb_顾客类型ID.TabIndex = 33;
            this.lb_顾客类型ID.Text = "顾客类型ID";
            this.lb_顾客类型ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_顾客类型ID.Visible = false;
            // 
            // txt_顾客类型ID
            // 
            this.txt_顾客类型ID.allowDown = true;
            this.txt_顾客类型ID.allowEnter = true;
            this.txt_顾客类型ID.AllowNegative = true;
            this.txt_顾客类型ID.allowUp = true;
            this.txt_顾客类型ID.Border.Class = "TextBoxBorder";
            this.txt_顾客类型ID.DecimalPlaces = 0;
            this.txt_顾客类型ID.FocusHighlightEnabled = true;
            this.txt_顾客类型ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不控制;
            this.txt_顾客类型ID.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_顾客类型ID.Location = new System.Drawing.Point(80, 98);
            this.txt_顾客类型ID.Name = "txt_顾客类型ID";
            this.txt_顾客类型ID.Size = new System.Drawing.Size(25, 23);
            this.txt_顾客类型ID.TabIndex = 0;
            this.txt_顾客类型ID.Visible = false;
            // 
            // lb_类型名称
            // 
            this.lb_类型名称.AutoSize = true;
            this.lb_类型名称.Location = new System.Drawing.Point(48, 18);
            this.lb_类型名称.Name = "lb_类型名称";
            this.lb_类型名称.Size = new System.Drawing.Size(63, 14);
            this.lb_类型名称.TabIndex = 34;
            this.lb_类型名称.Text = "类型名称";
            this.lb_类型名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_类型名称
            // 
            this.txt_类型名称.allowDown = true;
            this.txt_类型名称.allowEnter = true;
            this.txt_类型名称.AllowNegative = true;
            this.txt_类型名称.allowUp = true;
            this.txt_类型名称.Border.Class = "TextBoxBorder";
            this.txt_类型名称.DecimalPlaces = 0;
            this.txt_类型名称.FocusHighlightEnabled = true;
            this.txt_类型名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不控制;
            this.txt_类型名称.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_类型名称.Location = new System.Drawing.Point(117, 13);
            this.txt_类型名称.MaxLength = 25;
            this.txt_类型名称.Name = "txt_类型名称";
            this.txt_类型名称.Size = new System.Drawing.Size(164, 23);
            this.txt_类型名称.TabIndex = 0;
            this.txt_类型名称.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_类型名称_KeyDown);
            // 
            // lb_折扣
            // 
            this.lb_折扣.AutoSize = true;
            this.lb_折扣.Location = new System.Drawing.Point(76, 48);
            this.lb_折扣.Name = "lb_折扣";
            this.lb_折扣.Size = new System.Drawing.Size(35, 14);
            this.lb_折扣.TabIndex = 35;
            this.lb_折扣.Text = "折扣";
            this.lb_折扣.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.Location = new System.Drawing.Point(76, 78);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 36;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不控制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_备注.Location = new System.Drawing.Point(117, 73);
            this.txt_备注.MaxLength = 25;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(164, 23);
            this.txt_备注.TabIndex = 2;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(8, 15);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 7;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.Location = new System.Drawing.Point(283, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 35;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_折扣
            // 
            this.txt_折扣.allowDown = true;
            this.txt_折扣.allowEnter = true;
            this.txt_折扣.AllowNegative = true;
            this.txt_折扣.allowUp = true;
            this.txt_折扣.Border.Class = "TextBoxBorder";
            this.txt_折扣.DecimalPlaces = 2;
            this.txt_折扣.FocusHighlightEnabled = true;
            this.txt_折扣.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_折扣.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不控制;
            this.txt_折扣.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_折扣.Location = new System.Drawing.Point(117, 43);
            this.txt_折扣.MaxLength = 14;
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(164, 23);
            this.txt_折扣.TabIndex = 1;
            this.txt_折扣.Text = "100";
            this.txt_折扣.TextChanged += new System.EventHandler(this.txt_折扣_TextChanged);
            this.txt_折扣.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_折扣_KeyDown);
            // 
            // FrmD_InputCustomerType
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(357, 199);
            this.Name = "FrmD_InputCustomerType";
            this.Text = "顾客类型信息";
            this.Load += new System.EventHandler(this.FrmD_InputCustomerType_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lb_顾客类型ID;
        private Frame.TextNumBox txt_顾客类型ID;
        private System.Windows.Forms.Label lb_类型名称;
        private Frame.TextNumBox txt_类型名称;
        private System.Windows.Forms.Label lb_折扣;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_折扣;
    }
}
