namespace Common
{
    /// <summary>
    /// 选商品窗口当前焦点所在的区域
    /// </summary>
    public static class DgvNowControl
    {
        public const string dgv_Goods = "dgv_Goods";
        public const string dgv_NowLib = "Dgv_选中商品";
        public const string Tree_Goods = "Tree_Goods";
    }
}
