using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 控件的扩展方法
    /// </summary>
    public static class ControlExtension
    {
        /// <summary>
        /// 控件的文本, 去掉首尾空白
        /// </summary>
        public static string TextNumBoxText(this Control control)
        {
            return control.Text.Trim();
        }
    }
}
