using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 按实体类读写: o_X 对应表 X(商品单位 o_GoodsUnit 对应表 商品单位)
    /// </summary>
    public static class Db
    {
        private static string get_表名(Type t)
        {
            return t == typeof(o_GoodsUnit) ? "商品单位" : t.Name.Substring(2);
        }

        /// <summary>
        /// 按ID取一行, 没有时为 null
        /// </summary>
        public static T OpenEO<T>(string id) where T : class, new()
        {
            return db_Common.SelectOne<T>(get_表名(typeof(T)), "ID=" + db_Common.Str(id));
        }

        /// <summary>
        /// 按条件取一行: { 列名, 值, 比较符, 单位, 附加子句 }, 没有时为 null
        /// </summary>
        public static T OpenEO<T>(string[] cond) where T : class, new()
        {
            return db_Common.SelectOne<T>(get_表名(typeof(T)), cond[0] + cond[2] + db_Common.Str(cond[1]) + " and 单位=" + db_Common.Str(cond[3]) + " " + cond[4]);
        }

        public static bool DelGoodsUnit(string id)
        {
            return db_Common.Delete("商品单位", "ID=" + db_Common.Str(id));
        }

        /// <summary>
        /// 只改一列
        /// </summary>
        public static bool Update(o_GoodsUnit o, string str_列名)
        {
            object v = typeof(o_GoodsUnit).GetField(str_列名).GetValue(o);
            return db_Common.Execute("update 商品单位 set [" + str_列名 + "]=" + db_Common.Str(Convert.ToString(v)) + " where ID=" + o.ID) > 0;
        }

        public static bool Update(o_GoodsUnit o)
        {
            return db_Common.Update("商品单位", o, "ID");
        }

        public static bool Insert(o_GoodsUnit o)
        {
            return db_Common.Insert("商品单位", o, "ID") > 0;
        }

        /// <summary>
        /// 商品的基本单位个数
        /// </summary>
        public static int Count(db_GoodsUnit db, string str_商品ID)
        {
            return Convert.ToInt32(db_Common.Scalar("select count(*) from 商品单位 where 是否基本单位=1 and 商品ID=" + db_Common.Str(str_商品ID)));
        }

        /// <summary>
        /// 读出小资料的视图(如 cp_smallitems: 单位)
        /// </summary>
        public static os_doc_small_items ReadOSP(string name)
        {
            return new os_doc_small_items { objs = db_Common.Select<o_doc_small_items>(name, "") };
        }
    }
}
