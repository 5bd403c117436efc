namespace Frame
{
    partial class Frm_PrintBase
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel_工具条 = new DevComponents.DotNetBar.PanelEx();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_设计 = new DevComponents.DotNetBar.ButtonX();
            this.lb_参数 = new System.Windows.Forms.Label();
            this.grid_view = new grproLib.GRDisplayViewer();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.panel_工具条.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.grid_view);
            this.panel_Main.Controls.Add(this.lb_参数);
            this.panel_Main.Controls.Add(this.panel_工具条);
            this.panel_Main.Controls.SetChildIndex(this.grid_view, 0);
            // 
            // panel_工具条
            // 
            this.panel_工具条.Controls.Add(this.btn_打印);
            this.panel_工具条.Controls.Add(this.btn_设计);
            this.panel_工具条.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_工具条.Name = "panel_工具条";
            this.panel_工具条.Size = new System.Drawing.Size(700, 32);
            this.panel_工具条.Visible = false;
            // 
            // btn_打印
            // 
            this.btn_打印.Location = new System.Drawing.Point(6, 4);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(80, 24);
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // btn_设计
            // 
            this.btn_设计.Location = new System.Drawing.Point(92, 4);
            this.btn_设计.Name = "btn_设计";
            this.btn_设计.Size = new System.Drawing.Size(80, 24);
            this.btn_设计.Text = "设计";
            this.btn_设计.Click += new System.EventHandler(this.btn_设计_Click);
            // 
            // lb_参数
            // 
            this.lb_参数.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_参数.Name = "lb_参数";
            this.lb_参数.Padding = new System.Windows.Forms.Padding(6);
            this.lb_参数.Size = new System.Drawing.Size(700, 60);
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Name = "grid_view";
            this.grid_view.Size = new System.Drawing.Size(700, 300);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // Frm_PrintBase
            // 
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "Frm_PrintBase";
            this.Load += new System.EventHandler(this.Frm_PrintBase_Load);
            this.Shown += new System.EventHandler(this.Frm_PrintBase_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.panel_工具条.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public DevComponents.DotNetBar.PanelEx panel_工具条;
        public DevComponents.DotNetBar.ButtonX btn_打印;
        public DevComponents.DotNetBar.ButtonX btn_设计;
        public System.Windows.Forms.Label lb_参数;
        public grproLib.GRDisplayViewer grid_view;
    }
}
