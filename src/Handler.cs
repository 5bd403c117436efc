using System.Drawing;

namespace Common
{
    /// <summary>
    /// 程序运行时的公共设置
    /// </summary>
    public class Handler
    {
        public static readonly Handler Current = new Handler();

        /// <summary>
        /// 界面所用的系统字体名
        /// </summary>
        public string sysFontName = SystemFonts.DefaultFont.FontFamily.Name;
    }
}
