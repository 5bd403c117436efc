using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 窗体基类: 标题栏(lb_Caption, 关闭按钮)和主区域
    /// </summary>
    public partial class FrmBaseFrame : Form
    {
        public FrmBaseFrame()
        {
            InitializeComponent();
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
    }
}
