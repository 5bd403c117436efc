using System.Data;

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

    public class db_NowLib
    {
        /// <summary>
        /// 商品在各仓库的库存合计, 列 库存数量
        /// </summary>
        public DataSet GetSum(string str_商品ID)
        {
            return db_Common.Query("select ifnull(sum(数量),0) as 库存数量 from NowLib where 商品ID=" + db_Common.Str(str_商品ID));
        }
    }
}
