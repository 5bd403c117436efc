using System.Collections.Generic;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 员工(工资核算的对象)
    /// </summary>
    public class db_Worker
    {
        /// <summary>
        /// 按入职日期更新帐套中员工的工龄(整年)
        /// </summary>
        public bool update_工龄(string 工资帐套ID)
        {
            return update_整年("工龄", "入职日期", 工资帐套ID);
        }

        /// <summary>
        /// 按出生日期更新帐套中员工的年龄(周岁)
        /// </summary>
        public bool update_年龄(string 工资帐套ID)
        {
            return update_整年("年龄", "出生日期", 工资帐套ID);
        }

        private bool update_整年(string 列, string 日期列, string 工资帐套ID)
        {
            db_Common.Execute("update 员工 set " + 列 + " = strftime('%Y','now') - strftime('%Y'," + 日期列 + ") - (strftime('%m-%d','now') < strftime('%m-%d'," + 日期列 + "))"
                + " where 工资帐套ID=" + db_Common.Str(工资帐套ID) + " and ifnull(" + 日期列 + ",'') <> ''");
            return true;
        }

        /// <summary>
        /// 计算公式可引用的员工字段, 形如 ",基本工资,工龄,"
        /// </summary>
        public string 员工字段集合
        {
            get
            {
                List<string> cols = new List<string>();
                foreach (DataRow row in db_Common.Query("pragma table_info(员工)").Tables[0].Rows)
                    cols.Add(row["name"].ToString());
                return "," + string.Join(",", cols) + ",";
            }
        }
    }
}
