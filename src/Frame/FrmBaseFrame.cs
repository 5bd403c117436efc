using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 窗体基类: 标题栏(lb_Caption, 关闭按钮)和主区域
    /// </summary>
    public partial class FrmBaseFrame : Form
    {
        /// <summary>
        /// 标题栏左侧的导航按钮; 默认不显示
        /// </summary>
        public DevComponents.DotNetBar.ButtonX btn_导航 = new DevComponents.DotNetBar.ButtonX { Name = "btn_导航", Visible = false };

        public FrmBaseFrame()
        {
            InitializeComponent();
            panel_Top.Controls.Add(btn_导航);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }

    /// <summary>
    /// 对话框基类: 底部有确定、取消按钮
    /// </summary>
    public partial class FrmBaseDialog : FrmBaseFrame
    {
        public FrmBaseDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 回车时按下的按钮; 为 null 时回车不确认
        /// </summary>
        public IButtonControl SetDialogButton
        {
            get { return AcceptButton; }
            set { AcceptButton = value; }
        }
    }
}
