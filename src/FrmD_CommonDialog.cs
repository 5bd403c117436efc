namespace Common
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmD_CommonDialog : Form
    {
        private IContainer components = null;
        private Timer time_close;
        private Label lb_Msg;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmD_CommonDialog));
            this.time_close = new Timer(this.components);
            this.lb_Msg = new Label();
            this.SuspendLayout();
            this.time_close.Interval = 3000;
            this.time_close.Tick += new EventHandler(this.time_close_Tick);
            this.lb_Msg.BackColor = Color.Transparent;
            this.lb_Msg.Font = new Font("楷体_GB2312", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lb_Msg.ForeColor = Color.FromArgb(0, 0, 192);
            this.lb_Msg.Location = new Point(12, 27);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new Size(386, 59);
            this.lb_Msg.TabIndex = 0;
            this.lb_Msg.Text = "lb_Msg";
            this.lb_Msg.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_Msg.Click += new EventHandler(this.FrmD_CommonDialog_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.BackgroundImage = (Image) manager.GetObject("$this.BackgroundImage");
            this.ClientSize = new Size(410, 110);
            this.Controls.Add(this.lb_Msg);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmD_CommonDialog";
            this.Opacity = 0.8;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Message";
            this.TopMost = true;
            this.TransparencyKey = SystemColors.Control;
            this.Load += new EventHandler(this.FrmD_CommonDialog_Load);
            this.Paint += new PaintEventHandler(this.FrmD_CommonDialog_Paint);
            this.Click += new EventHandler(this.FrmD_CommonDialog_Click);
            this.ResumeLayout(false);
        }

        public FrmD_CommonDialog()
        {
            this.InitializeComponent();
        }

        private void FrmD_CommonDialog_Load(object sender, EventArgs e)
        {
        }

        public void ShowMsg(string sMsg1)
        {
            if (this.time_close.Enabled)
            {
                this.time_close.Stop();
            }
            this.lb_Msg.Text = sMsg1;
            this.time_close.Interval = (sMsg1.Length * 100) + 300;
            if (this.time_close.Interval > 4000)
            {
                this.time_close.Interval = 4000;
            }
            this.time_close.Start();
            this.Opacity = 0.85;
            this.Visible = true;
        }

        private void time_close_Tick(object sender, EventArgs e)
        {
            int i;
            double opacity;
            for (i = 0; i < 100; i++)
            {
                opacity = this.Opacity - 0.05;
                if (opacity < 0.0)
                {
                    opacity = 0.0;
                }
                this.Opacity = opacity;
                if (this.Opacity <= 0.0)
                {
                    break;
                }
                System.Threading.Thread.Sleep(70);
                Application.DoEvents();
            }
            this.time_close.Stop();
            this.lb_Msg.Text = "";
            this.Refresh();
            this.Hide();
        }

        private void FrmD_CommonDialog_Click(object sender, EventArgs e)
        {
            this.time_close.Stop();
            this.lb_Msg.Text = "";
            this.Refresh();
            this.Hide();
        }

        private void FrmD_CommonDialog_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Silver, 0, 0, this.Width - 1, this.Height - 1);
        }

    }
}
