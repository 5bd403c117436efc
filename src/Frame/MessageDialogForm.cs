using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 提示信息对话框
    /// </summary>
    public static class MessageDialogForm
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
