namespace Parameters
{
    /// <summary>
    /// 库存表的一行(此处只用到 仓库ID)
    /// </summary>
    public class o_NowLib
    {
        public int 仓库ID;
    }

    public class os_NowLib
    {
        public o_NowLib[] objs = new o_NowLib[0];
    }

    public static class biz_NowLib
    {
        /// <summary>
        /// 按条件查询库存; 没有时返回 null
        /// </summary>
        public static object Query_osByCond(string cond)
        {
            o_NowLib[] objs = db_Common.Select<o_NowLib>("NowLib", cond);
            return objs.Length == 0 ? null : new os_NowLib { objs = objs };
        }
    }
}
