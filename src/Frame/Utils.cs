using System.Text;

namespace Frame
{
    /// <summary>
    /// 通用的文字处理
    /// </summary>
    public static class Utils
    {
        #region 拼音码
        /// <summary>
        /// GB2312 一级汉字各声母起始区位码, 与 str_声母 一一对应; 末项为一级汉字之后
        /// </summary>
        private static readonly int[] i_声母起始 = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        private const string str_声母 = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 拼音首字母(大写): 一级汉字取声母, 字母数字照录, 其余略去
        /// </summary>
        public static string GetPYShorthand(string str)
        {
            StringBuilder sb = new StringBuilder();
            Encoding gb = Encoding.GetEncoding(936);
            foreach (char c in str ?? "")
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(char.ToUpper(c));
                    continue;
                }
                byte[] b = gb.GetBytes(c.ToString());
                if (b.Length < 2) continue;
                int code = b[0] * 256 + b[1];
                for (int i = 0; i < str_声母.Length; i++)
                    if (code >= i_声母起始[i] && code < i_声母起始[i + 1]) { sb.Append(str_声母[i]); break; }
            }
            return sb.ToString();
        }
        #endregion
    }
}
