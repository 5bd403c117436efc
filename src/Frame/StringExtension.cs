namespace Frame
{
    /// <summary>
    /// 字符串的扩展方法
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// 拼音首字母(大写)
        /// </summary>
        public static string Pinyin(this string str)
        {
            return Utils.GetPYShorthand(str);
        }

        /// <summary>
        /// 转为整数, 不是数字时为 0
        /// </summary>
        public static int ToInt(this string str)
        {
            return DataType.strToInt(str);
        }

        public static double ToDouble(this string str)
        {
            return DataType.strToDouble(str);
        }
    }
}
