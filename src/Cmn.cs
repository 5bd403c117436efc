using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 公用提示
    /// </summary>
    public static class Cmn
    {
        public static void ErrBox(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
