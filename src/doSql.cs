using System;
using System.Data;
using System.Reflection;
using Parameters;

namespace Common
{
    /// <summary>
    /// 取数: 一行到对象(o_X 读表 X), SQL 到 DataSet
    /// </summary>
    public static class doSql
    {
        /// <summary>
        /// 按 ID 取表 X 的一行到 o_X; 类型为 o_Y 的字段按同名列从表 Y 取; 没有时返回 null
        /// </summary>
        public static object DoLoadDataRow_To_Parameter<T>(string id) where T : new()
        {
            return load_Row(typeof(T), "ID", id);
        }

        private static object load_Row(Type t, string key, object value)
        {
            DataTable dt = db_Common.Query("select * from " + t.Name.Substring(2) + " where " + key + " = " + db_Common.Str(Convert.ToString(value))).Tables[0];
            if (dt.Rows.Count == 0) return null;
            object o = Activator.CreateInstance(t);
            foreach (DataColumn col in dt.Columns)
            {
                FieldInfo f = t.GetField(col.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                object v = dt.Rows[0][col];
                if (f == null || v == DBNull.Value) continue;
                if (f.FieldType.Name.StartsWith("o_"))
                    f.SetValue(o, load_Row(f.FieldType, col.ColumnName, v) ?? Activator.CreateInstance(f.FieldType));
                else
                    f.SetValue(o, Convert.ChangeType(v, f.FieldType));
            }
            return o;
        }

        public static DataSet DoLoadDataSet_To_DataSet(string sql)
        {
            return db_Common.Query(sql);
        }
    }
}
