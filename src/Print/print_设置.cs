namespace Common.Print
{
    /// <summary>
    /// 打印设置
    /// </summary>
    public static class print_设置
    {
        /// <summary>
        /// 各单据的打印模板名
        /// </summary>
        public static class global_PrintPath
        {
            public const string print_凭证 = "凭证";
            public const string print_销售 = "销售单";
        }
    }
}
