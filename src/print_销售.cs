namespace Common
{
    /// <summary>
    /// 销售单打印设置
    /// </summary>
    public static class print_销售
    {
        /// <summary>
        /// 打印前的提示方式
        /// </summary>
        public static PrintPrompt_Logic PrintPrompt_Logic = PrintPrompt_Logic.PrintPrompt_one;

        public static class Set
        {
            /// <summary>
            /// 零进单据的标记
            /// </summary>
            public static string STR_零进标记 = "零进";
        }
    }
}
