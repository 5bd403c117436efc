using System.Data;

namespace Parameters
{
    /// <summary>
    /// 库存表的一行: 一个商品在一个仓库的一批
    /// </summary>
    public class o_NowLib
    {
        public int ID;
        public int 仓库ID;
        public int 商品ID;
        public double 数量;
        public string 批号 = "";
        public decimal 进价;
        public string 供应商 = "";
        public string 生产日期 = "";
        /// <summary>
        /// 保质天数
        /// </summary>
        public int 保质期;
        public string 有效期止 = "";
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

    public partial class db_NowLib
    {
        /// <summary>
        /// 商品在各仓库的库存合计, 列 库存数量
        /// </summary>
        public DataSet GetSum(string str_商品ID)
        {
            return db_Common.Query("select ifnull(sum(数量),0) as 库存数量 from NowLib where 商品ID=" + db_Common.Str(str_商品ID));
        }
    }

    public partial class db_NowLib
    {
        /// <summary>
        /// 查询第一行第一列, 没有行时为 null
        /// </summary>
        public object Select(string sql)
        {
            return db_Common.Scalar(sql);
        }

        /// <summary>
        /// 按库存ID取库存行, 没有时为 null
        /// </summary>
        public static object get_o_NowLib(string str_库存ID)
        {
            return db_Common.SelectOne<o_NowLib>("NowLib", "ID=" + db_Common.Str(str_库存ID));
        }

        /// <summary>
        /// 选商品的商品列表: 商品(别名 商品编码/商品名称/助记码/分类编码/是否停用)及基本单位价格和库存合计;
        /// 库存条件以 " and a.…" 接在库存(a: lib 仓库ID, 帐套ID)的连接条件后
        /// </summary>
        public DataSet Ps_Query_NL_Selected_Info(string str_商品属性条件, string str_商品资料条件, string str_库存条件, bool is_期初盘点有效,
            int type_显示虚拟库存方式, bool is_借库, string str_数量显示类型, int ID_帐套, bool is_按条码, string str_编码)
        {
            string sql = "select * from (select g.ID as 商品ID, g.商家编码 as 商品编码, g.品名 as 商品名称, g.拼音码 as 助记码, g.规格, g.品牌,"
                + " g.商品分类编码 as 分类编码, g.已停用 as 是否停用, 0 as 是否套成品, u.单位, u.条码, u.进价, u.售价 as 零售价,"
                + " ifnull(sum(a.数量*a.进价)/nullif(sum(a.数量),0), u.进价) as 成本, u.售价-u.进价 as 毛利,"
                + " ifnull(sum(a.数量),0) as 数量, ifnull(sum(a.数量),0) as 数量1"
                + " from 商品 g left join 商品单位 u on u.商品ID=g.ID and u.是否基本单位=1"
                + " left join (select 仓库ID as lib, 商品ID, 数量, 进价, " + ID_帐套 + " as 帐套ID from NowLib) a on a.商品ID=g.ID " + str_库存条件
                + " where g.删除标记=0 group by g.ID) where (" + str_商品属性条件
                + (is_按条码 ? " or 商品ID in (select 商品ID from 商品单位 where 条码=" + db_Common.Str(str_编码) + ")" : "") + ")"
                + (str_商品资料条件.Trim() == "" ? "" : " and " + str_商品资料条件) + " order by 商品编码";
            return db_Common.Query(sql);
        }

        /// <summary>
        /// 商品的库存行: 条件 P 用 a(商品: CostCode, 帐套ID) 和 d(库存: lib 仓库ID), P2 为商品资料条件
        /// </summary>
        public DataSet Ps_Query_NL(string P, string P2, bool is_期初盘点有效, int type_显示虚拟库存方式)
        {
            return db_Common.Query("select d.ID as 库存ID, l.仓库名称 as 仓库, d.批号, d.数量 as amount, d.数量 as 库存, d.进价, d.供应商"
                + " from (select *, 仓库ID as lib from NowLib) d join (select ID as CostCode, " + Frame.global_Set.ID_当前帐套 + " as 帐套ID from 商品) a on a.CostCode=d.商品ID"
                + " left join 仓库 l on l.仓库ID=d.仓库ID where " + P + (P2.Trim() == "" ? "" : " and " + P2) + " order by d.ID");
        }
    }
}
