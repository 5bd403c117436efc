using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// 打印报表窗口: 显示后按打印方式打开打印窗体(预览或直接打印), 它关闭后自己也关闭
    /// </summary>
    public class frm_PrintReport : Form
    {
        private readonly Frm_PrintBase _打印窗体;

        public frm_PrintReport(Frm_PrintBase printForm, printType prType, string billNo)
        {
            _打印窗体 = printForm;
            _打印窗体.prType = prType;
            Text = "打印 " + billNo;
            StartPosition = FormStartPosition.Manual;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _打印窗体.ShowDialog(this);
            Close();
        }
    }
}
