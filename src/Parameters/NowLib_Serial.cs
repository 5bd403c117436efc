namespace Parameters
{
    /// <summary>
    /// 库存序列号表的一行
    /// </summary>
    public class o_NowLib_Serial
    {
        public string 序列号 = "";
        public string 备注 = "";
    }

    public static class biz_NowLib_Serial
    {
        /// <summary>
        /// 按 keyColumn 列修改序列号的其它列; 没有这一行时返回 false
        /// </summary>
        public static bool Modify(o_NowLib_Serial obj, string keyColumn)
        {
            return db_Common.Update("NowLib_Serial", obj, keyColumn);
        }
    }

    public class db_NowLib_Serial
    {
        /// <summary>
        /// 商品在库的序列号个数
        /// </summary>
        public decimal Select_商品序列号数(string str_商品ID)
        {
            return System.Convert.ToDecimal(db_Common.Scalar("select count(*) from NowLib_Serial where 商品ID=" + db_Common.Str(str_商品ID)));
        }
    }
}
