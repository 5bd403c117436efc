using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace Parameters
{
    /// <summary>
    /// 按列名读对象装入时的那一行(LocalStore 取的单据、顾客、职员、设置)
    /// </summary>
    public static class Rec
    {
        private static readonly ConditionalWeakTable<object, DataRow> _行 = new ConditionalWeakTable<object, DataRow>();

        /// <summary>
        /// 记下对象对应的行
        /// </summary>
        public static T Set_Rec<T>(this T o, DataRow row) where T : class
        {
            _行.Remove(o);
            _行.Add(o, row);
            return o;
        }

        /// <summary>
        /// 列的值; 空值按列类型给 "" 或 0, 没有这一行或这一列时给 ""
        /// </summary>
        public static object Rec_object(this object o, string name)
        {
            DataRow row;
            if (!_行.TryGetValue(o, out row) || !row.Table.Columns.Contains(name)) return "";
            if (row[name] != DBNull.Value) return row[name];
            return row.Table.Columns[name].DataType == typeof(string) ? (object)"" : 0;
        }

        public static string Rec_string(this object o, string name)
        {
            return Convert.ToString(o.Rec_object(name));
        }

        public static int Rec_int(this object o, string name)
        {
            object v = o.Rec_object(name);
            return v is string && (string)v == "" ? 0 : Convert.ToInt32(v);
        }

        public static decimal Rec_float(this object o, string name)
        {
            object v = o.Rec_object(name);
            return v is string && (string)v == "" ? 0M : Convert.ToDecimal(v);
        }
    }
}
