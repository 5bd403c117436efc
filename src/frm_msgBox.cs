using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class frm_msgBox
    {
        public static void ShowException(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
