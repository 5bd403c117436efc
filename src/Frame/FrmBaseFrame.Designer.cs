namespace Frame
{
    partial class FrmBaseFrame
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.lb_Caption = new DevComponents.DotNetBar.LabelX();
            this.panel_Close = new DevComponents.DotNetBar.PanelEx();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.balloonTipBase = new DevComponents.DotNetBar.BalloonTip();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(400, 40);
            this.panel_Top.TabIndex = 1;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Caption.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Close
            // 
            this.panel_Close.Controls.Add(this.btn_Close);
            this.panel_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new System.Drawing.Size(40, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(8, 8);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(24, 24);
            this.btn_Close.Text = "×";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.TabIndex = 0;
            // 
            // FrmBaseFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Font = new System.Drawing.Font("SimSun", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBaseFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public DevComponents.DotNetBar.PanelEx panel_Top;
        public DevComponents.DotNetBar.LabelX lb_Caption;
        public DevComponents.DotNetBar.PanelEx panel_Close;
        public DevComponents.DotNetBar.ButtonX btn_Close;
        public DevComponents.DotNetBar.PanelEx panel_Main;
        public DevComponents.DotNetBar.BalloonTip balloonTipBase;
    }

    partial class FrmBaseDialog
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel_Bottom = new DevComponents.DotNetBar.PanelEx();
            this.panel_BottomBtn = new DevComponents.DotNetBar.PanelEx();
            this.btn_Ok = new DevComponents.DotNetBar.ButtonX();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Bottom);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.panel_BottomBtn);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(400, 40);
            this.panel_Bottom.TabIndex = 100;
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Controls.Add(this.btn_Ok);
            this.panel_BottomBtn.Controls.Add(this.btn_Cancel);
            this.panel_BottomBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_BottomBtn.Name = "panel_BottomBtn";
            this.panel_BottomBtn.Size = new System.Drawing.Size(220, 40);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Location = new System.Drawing.Point(6, 6);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(100, 28);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Text = "确定(&O)";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(112, 6);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 28);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "取消(&C)";
            // 
            // FrmBaseDialog
            // 
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.Name = "FrmBaseDialog";
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public DevComponents.DotNetBar.PanelEx panel_Bottom;
        public DevComponents.DotNetBar.PanelEx panel_BottomBtn;
        public DevComponents.DotNetBar.ButtonX btn_Ok;
        public DevComponents.DotNetBar.ButtonX btn_Cancel;
    }
}
