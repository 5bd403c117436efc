namespace Common
{
    /// <summary>
    /// 汉字转拼音码
    /// </summary>
    public static class FrmD_ChinesePY
    {
        /// <summary>
        /// 拼音首字母, 至多 i_最大长度 个字符
        /// </summary>
        public static string ChinesePY(string str, int i_最大长度)
        {
            string py = Frame.Utils.GetPYShorthand(str);
            return py.Length > i_最大长度 ? py.Substring(0, i_最大长度) : py;
        }
    }
}
