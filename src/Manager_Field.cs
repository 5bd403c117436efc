namespace Common
{
    /// <summary>
    /// 单据表格的列名
    /// </summary>
    public static class Manager_Field
    {
        public static class o_Goods
        {
            public const string s_No = "商品编号";
            public const string s_Name = "商品名称";
            public const string s_Spec = "规格型号";
            public const string s_BarCode = "条码";
            public const string s_Place = "产地";
            public const string s_Brand = "品牌";
            public const string s_GoodsUnitName = "单位";
            public const string s_Price = "单价";
            public const string s_Num = "数量";
            public const string s_Amount = "金额";
            public const string s_Pack = "包装";
            public const string s_ChequeDate = "有效期止";
        }

        public static class o_NowLib
        {
            public const string s_NowNum = "当前数量";
            public const string s_CostPrice = "成本价";
            public const string s_BatchNo = "批号";
            public const string s_ProduceDate = "生产日期";
            public const string s_StoreID = "仓库ID";
        }
    }
}
