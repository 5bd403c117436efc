using System.Data;

namespace Parameters
{
    /// <summary>
    /// 商品单位表的一行: 一个商品的一个单位及其换算率、条码和各种价格
    /// </summary>
    public partial class o_GoodsUnit
    {
        public int ID;
        public int 商品ID;
        public string 单位 = "";
        /// <summary>
        /// 一个本单位合多少个基本单位
        /// </summary>
        public decimal 小单位换算率;
        public int 是否基本单位;
        public string 条码 = "";
        public decimal 售价;
        public decimal 进价;
        public decimal 进价含运费;
        public decimal 批发价;
        public decimal 指导价;
        public decimal VIP价;
        public decimal 合作价;
        public decimal 最低零售价;
        public decimal 敏感价格;
        public int 是否称重;
    }

    public class os_GoodsUnit
    {
        public o_GoodsUnit[] objs = new o_GoodsUnit[0];
    }

    public static class biz_GoodsUnit
    {
        /// <summary>
        /// 按条件查询第一个单位, 没有时为 null
        /// </summary>
        public static object GetModel(string where)
        {
            return db_Common.SelectOne<o_GoodsUnit>("商品单位", where);
        }

        /// <summary>
        /// 按条件查询单位, 没有时为 null
        /// </summary>
        public static os_GoodsUnit GetGoodsUnit_ByCondition(string cond)
        {
            o_GoodsUnit[] objs = db_Common.Select<o_GoodsUnit>("商品单位", cond);
            return objs.Length == 0 ? null : new os_GoodsUnit { objs = objs };
        }

        /// <summary>
        /// 商品是否已有单位
        /// </summary>
        public static bool is_有无商品单位(string str_商品ID)
        {
            return db_Common.Select<o_GoodsUnit>("商品单位", "商品ID=" + db_Common.Str(str_商品ID)).Length > 0;
        }
    }

    public partial class db_GoodsUnit
    {
        /// <summary>
        /// 按条件查询单位表, 没有行时为 null
        /// </summary>
        public DataSet Select(string where)
        {
            DataSet ds = db_Common.Query("select * from 商品单位 where " + where);
            return ds.Tables[0].Rows.Count == 0 ? null : ds;
        }
    }

    public partial class db_GoodsUnit
    {
        /// <summary>
        /// 商品的基本单位, 没有时为 null
        /// </summary>
        public static object get_o_GoodsUnit(string str_商品ID)
        {
            return db_Common.SelectOne<o_GoodsUnit>("商品单位", "商品ID=" + db_Common.Str(str_商品ID) + " and 是否基本单位=1");
        }

        /// <summary>
        /// 按条件取第一个单位, 没有时为 null
        /// </summary>
        public static object get_o_GoodsUnit_Where(string where)
        {
            return db_Common.SelectOne<o_GoodsUnit>("商品单位", where);
        }
    }
}
