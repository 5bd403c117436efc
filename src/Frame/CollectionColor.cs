using System.Drawing;

namespace Frame
{
    /// <summary>
    /// 界面用的颜色
    /// </summary>
    public static class CollectionColor
    {
        /// <summary>
        /// 只读文本框的底色
        /// </summary>
        public static Color _Color_ReadOnlyText = SystemColors.Control;
    }
}
