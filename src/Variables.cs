namespace Common
{
    /// <summary>
    /// 公共常量: 报表名、商品类型、票类型
    /// </summary>
    public static class Variables
    {
        /// <summary>
        /// 商品类型: 样本
        /// </summary>
        public const string ShangPinType_样本 = "样本";
        /// <summary>
        /// 打印时第一页列出的单号个数
        /// </summary>
        public static int Sys_Print_第一页单号个数 = 10;
        /// <summary>
        /// 票类型: 采购入库
        /// </summary>
        public const string Piao_Type_采购入库_101 = "101";

        /// <summary>
        /// 打印用的报表(模板)名
        /// </summary>
        public static class Report_Print
        {
            public const string 复合采购入库单_101 = "复合采购入库单_101";
            public const string 新商品入库草稿_3 = "新商品入库草稿_3";
            public const string 采购入库草稿_1 = "采购入库草稿_1";
            public const string 采购入库草稿_4 = "采购入库草稿_4";
            public const string 采购入库草稿_样本_48 = "采购入库草稿_样本_48";
            public const string 采购入库报表_2 = "采购入库报表_2";
            public const string 采购入库报表3_样本_49 = "采购入库报表3_样本_49";
        }
    }
}
