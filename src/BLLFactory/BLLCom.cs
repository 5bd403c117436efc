using System;
using System.Data;
using Parameters;

namespace BLLFactory
{
    /// <summary>
    /// 按表名和主键取一行(o_表名)或一列的值; 第一个参数是数据库名, 这里都在当前帐套
    /// </summary>
    public static class BLLCom
    {
        /// <summary>
        /// 表的主键列
        /// </summary>
        private static string get_主键(string table)
        {
            foreach (DataRow row in db_Common.Query("pragma table_info(" + table + ")").Tables[0].Rows)
                if (Convert.ToInt32(row["pk"]) > 0) return row["name"].ToString();
            return "ID";
        }

        /// <summary>
        /// 数据类 o_X 的表另有名称时(o_Supplier: 供应商表, o_Goods: 商品表)的表名
        /// </summary>
        private static string get_表名(string table)
        {
            return table == "Supplier" ? "供应商" : table == "Goods" ? "商品" : table;
        }

        /// <summary>
        /// 按主键取一行, 返回 Parameters.o_表名; 没有时返回 null
        /// </summary>
        public static object GetModel(string str_数据库, string table, string id)
        {
            Type t = typeof(db_Common).Assembly.GetType("Parameters.o_" + table, true);
            table = get_表名(table);
            Array objs = (Array)typeof(db_Common).GetMethod("Select").MakeGenericMethod(t)
                .Invoke(null, new object[] { table, "[" + get_主键(table) + "]=" + db_Common.Str(id) });
            return objs.Length > 0 ? objs.GetValue(0) : null;
        }

        /// <summary>
        /// 按主键取一行中一列的值; 没有时返回 null
        /// </summary>
        public static object GetSomeRow(string table, string column, string id)
        {
            return db_Common.Scalar("select [" + column + "] from " + table + " where [" + get_主键(table) + "]=" + db_Common.Str(id));
        }
    }
}
