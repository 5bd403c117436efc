namespace Common
{
    /// <summary>
    /// 商品列表的列名
    /// </summary>
    public static class CELL_NAME
    {
        public const string 商品ID = "colNO1";
    }
}
