namespace Parameters
{
    /// <summary>
    /// 顾客类型表的一行; 折扣为小数(1 即 100%)
    /// </summary>
    public class o_CustomerType
    {
        public int 顾客类型ID;
        public string 类型名称 = "";
        public decimal 折扣 = 1;
        public string 备注 = "";
    }

    public class os_CustomerType
    {
        public o_CustomerType[] objs = new o_CustomerType[0];
    }

    public static class biz_CustomerType
    {
        /// <summary>
        /// 按条件查询; 条件以 " and " 开头
        /// </summary>
        public static object Query_osByCond(string cond)
        {
            return new os_CustomerType { objs = db_Common.Select<o_CustomerType>("顾客类型", "1=1" + cond) };
        }

        public static object Query_oByID(string id)
        {
            return db_Common.SelectOne<o_CustomerType>("顾客类型", "顾客类型ID=" + db_Common.Str(id));
        }

        public static bool Add(o_CustomerType o)
        {
            return db_Common.Insert("顾客类型", o, "顾客类型ID") > 0;
        }

        public static bool Modify(o_CustomerType o)
        {
            return db_Common.Update("顾客类型", o, "顾客类型ID");
        }
    }
}
