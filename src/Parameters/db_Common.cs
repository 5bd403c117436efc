using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 各 biz_/db_ 类共用的数据访问: 按条件查询到 o_X / os_X / DataSet, 新增, 按主键修改, 删除。
    /// o_X 的公共字段或属性与表中同名的列对应。
    /// </summary>
    public static class db_Common
    {
        private static DBConnect db { get { return base_db.dbFunction; } }

        /// <summary>
        /// 查询到 DataSet
        /// </summary>
        public static DataSet Query(string sql)
        {
            return db.GetDataSet(sql);
        }

        /// <summary>
        /// 查询第一行第一列; 没有行时为 null (按 DataTable 的列类型读, 与 Query 一致)
        /// </summary>
        public static object Scalar(string sql)
        {
            DataTable dt = Query(sql).Tables[0];
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        public static int Execute(string sql)
        {
            return db.ExecuteSQL(sql);
        }

        /// <summary>
        /// 字符串写成 SQL 常量
        /// </summary>
        public static string Str(string s)
        {
            return "'" + (s ?? "").Replace("'", "''") + "'";
        }

        private static string get_Where(string cond)
        {
            return string.IsNullOrEmpty(cond) || cond.Trim() == "" ? "" : " where " + cond;
        }

        #region 查询
        /// <summary>
        /// 按条件查询表中的行, 每行一个 T
        /// </summary>
        public static T[] Select<T>(string table, string cond) where T : new()
        {
            DataTable dt = Query("select * from " + table + get_Where(cond)).Tables[0];
            List<T> list = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                T o = new T();
                foreach (DataColumn col in dt.Columns)
                    set_Value(o, col.ColumnName, row[col]);
                list.Add(o);
            }
            return list.ToArray();
        }

        /// <summary>
        /// 按条件查询第一行; 没有时返回 null
        /// </summary>
        public static T SelectOne<T>(string table, string cond) where T : class, new()
        {
            T[] objs = Select<T>(table, cond);
            return objs.Length > 0 ? objs[0] : null;
        }
        #endregion

        #region 新增 修改 删除
        /// <summary>
        /// 新增一行(不写自增主键), 把新主键写回对象并返回它
        /// </summary>
        public static int Insert(string table, object o, string key)
        {
            List<string> cols = new List<string>(), vals = new List<string>();
            foreach (string col in get_Columns(table))
            {
                if (col == key || get_Member(o, col) == null) continue;
                cols.Add("[" + col + "]");
                vals.Add(to_Sql(get_Value(o, col)));
            }
            db.ExecuteSQL("insert into " + table + " (" + string.Join(",", cols) + ") values (" + string.Join(",", vals) + ")");
            int id = Convert.ToInt32(db.GetScalar("select last_insert_rowid()"));
            if (get_Member(o, key) != null) set_Value(o, key, id);
            return id;
        }

        /// <summary>
        /// 按主键修改一行的各列
        /// </summary>
        public static bool Update(string table, object o, string key)
        {
            List<string> sets = new List<string>();
            foreach (string col in get_Columns(table))
                if (col != key && get_Member(o, col) != null)
                    sets.Add("[" + col + "]=" + to_Sql(get_Value(o, col)));
            return db.ExecuteSQL("update " + table + " set " + string.Join(",", sets) + " where [" + key + "]=" + to_Sql(get_Value(o, key))) > 0;
        }

        public static bool Delete(string table, string cond)
        {
            return db.ExecuteSQL("delete from " + table + get_Where(cond)) > 0;
        }
        #endregion

        #region 反射
        private static List<string> get_Columns(string table)
        {
            List<string> cols = new List<string>();
            foreach (DataRow row in Query("pragma table_info(" + table + ")").Tables[0].Rows)
                cols.Add(row["name"].ToString());
            return cols;
        }

        private static MemberInfo get_Member(object o, string name)
        {
            MemberInfo[] ms = o.GetType().GetMember(name, MemberTypes.Field | MemberTypes.Property, BindingFlags.Public | BindingFlags.Instance);
            return ms.Length > 0 ? ms[0] : null;
        }

        private static object get_Value(object o, string name)
        {
            MemberInfo m = get_Member(o, name);
            return m is FieldInfo ? ((FieldInfo)m).GetValue(o) : ((PropertyInfo)m).GetValue(o, null);
        }

        private static void set_Value(object o, string name, object value)
        {
            MemberInfo m = get_Member(o, name);
            if (m == null) return;
            Type t = m is FieldInfo ? ((FieldInfo)m).FieldType : ((PropertyInfo)m).PropertyType;
            t = Nullable.GetUnderlyingType(t) ?? t;
            object v = value == DBNull.Value ? (t == typeof(string) ? "" : t.IsValueType ? Activator.CreateInstance(t) : null)
                : t == typeof(byte[]) || t == typeof(object) ? value : Convert.ChangeType(value, t);
            if (m is FieldInfo) ((FieldInfo)m).SetValue(o, v); else ((PropertyInfo)m).SetValue(o, v, null);
        }

        private static string to_Sql(object v)
        {
            if (v == null) return "null";
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is DateTime) return Str(((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss"));
            if (v is byte[]) return "X'" + BitConverter.ToString((byte[])v).Replace("-", "") + "'";
            if (v is string || v is Enum) return Str(v.ToString());
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
