using System.Security;

namespace Frame.Class
{
    /// <summary>
    /// 公共小工具
    /// </summary>
    public static class BaseUtil
    {
        /// <summary>
        /// 文字放进 XML 前转义引用字符(&amp; &lt; &gt; &quot; &apos;)
        /// </summary>
        public static string ConvertXMLYinYong(string text)
        {
            return SecurityElement.Escape(text ?? "");
        }
    }
}
