namespace Common
{
    partial class Frm_小资料
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lst_Main = new System.Windows.Forms.ListBox();
            this.txt_名称 = new Frame.TextNumBox();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lst_Main);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_删除);
            // 
            // lst_Main
            // 
            this.lst_Main.Location = new System.Drawing.Point(12, 12);
            this.lst_Main.Name = "lst_Main";
            this.lst_Main.Size = new System.Drawing.Size(220, 220);
            this.lst_Main.TabIndex = 0;
            this.lst_Main.SelectedIndexChanged += new System.EventHandler(this.lst_Main_SelectedIndexChanged);
            // 
            // txt_名称
            // 
            this.txt_名称.Input = Frame.TextNumBox.enum_字符输入控制.不允许输入单引号或双引号;
            this.txt_名称.Location = new System.Drawing.Point(245, 12);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(140, 23);
            this.txt_名称.TabIndex = 1;
            // 
            // btn_新增
            // 
            this.btn_新增.Location = new System.Drawing.Point(245, 45);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(90, 28);
            this.btn_新增.TabIndex = 2;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.Location = new System.Drawing.Point(245, 80);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(90, 28);
            this.btn_修改.TabIndex = 3;
            this.btn_修改.Text = "改名";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.Location = new System.Drawing.Point(245, 115);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(90, 28);
            this.btn_删除.TabIndex = 4;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // Frm_小资料
            // 
            this.ClientSize = new System.Drawing.Size(400, 330);
            this.btn_Cancel.Visible = false;
            this.btn_Ok.Text = "关闭";
            this.AcceptButton = null;
            this.Name = "Frm_小资料";
            this.Load += new System.EventHandler(this.Frm_小资料_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lst_Main;
        private Frame.TextNumBox txt_名称;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_删除;
    }
}
