using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace Parameters
{
    /// <summary>
    /// 工资帐套的一个工资项目(表 SalaryGroup_Items); 按表中次序核算
    /// </summary>
    public class o_SalaryGroup_Items
    {
        public string 工资项目 = "";
        /// <summary>
        /// 核算 或 计算
        /// </summary>
        public string 项目类型 = "";
        /// <summary>
        /// 如 [基本工资]+[工龄]*50; 方括号中是员工字段或本帐套的工资项目
        /// </summary>
        public string 计算公式 = "";
    }

    public class os_SalaryGroup_Items
    {
        public o_SalaryGroup_Items[] objs = new o_SalaryGroup_Items[0];
    }

    public static class biz_SalaryGroup_Items
    {
        /// <summary>
        /// 按条件查询工资项目(按表中次序); 没有时返回 null
        /// </summary>
        public static os_SalaryGroup_Items Query_osByCond(string cond)
        {
            o_SalaryGroup_Items[] objs = db_Common.Select<o_SalaryGroup_Items>("SalaryGroup_Items", cond + " order by ID");
            return objs.Length == 0 ? null : new os_SalaryGroup_Items { objs = objs };
        }
    }

    public static class db_SalaryGroup
    {
        /// <summary>
        /// 工资帐套的各项目; 没有这个帐套时返回 null
        /// </summary>
        public static os_SalaryGroup_Items get_os_Items(string id)
        {
            if (db_Common.SelectOne<o_SalaryGroup_Items>("SalaryGroup", "f_wageGroupID=" + db_Common.Str(id)) == null) return null;
            return new os_SalaryGroup_Items { objs = db_Common.Select<o_SalaryGroup_Items>("SalaryGroup_Items", "工资帐套ID=" + db_Common.Str(id)) };
        }
    }

    public class db_Salary_Detail
    {
        /// <summary>
        /// 删除帐套某年某月已算出的工资
        /// </summary>
        public bool delete_计算项(int 工资帐套ID, int 工资年, int 工资月)
        {
            db_Common.Execute("delete from 工资明细 where 工资帐套ID=" + 工资帐套ID + " and 工资年=" + 工资年 + " and 工资月=" + 工资月);
            return true;
        }
    }

    /// <summary>
    /// 工资核算: 每个员工按工资项目的计算公式, 由员工字段和之前已算出的工资项目算出金额, 存入 工资明细
    /// </summary>
    public static class biz_Salary_Detail
    {
        #region 核算
        /// <summary>
        /// 算出帐套中每个员工这个工资项目的金额并保存; is屏蔽遇零 时除数为零的结果记为 0, 否则抛出异常
        /// </summary>
        public static bool update_工资项(o_SalaryGroup_Items item, int 工资年, int 工资月, int 工资帐套ID, bool is屏蔽遇零)
        {
            string str_无效 = get_无效计算项(item.计算公式, 工资帐套ID);
            if (str_无效 != "") throw new Exception("无效计算项: " + str_无效);
            string str_金额 = "round(" + get_SQL表达式(item.计算公式, 工资帐套ID, 工资年, 工资月) + ", 2)";
            string str_来源 = " from 员工 w where w.工资帐套ID=" + 工资帐套ID;
            if (!is屏蔽遇零 && Convert.ToInt32(db_Common.Scalar("select count(*)" + str_来源 + " and " + str_金额 + " is null")) > 0)
                throw new Exception("计算时除数为零");
            db_Common.Execute("insert into 工资明细 (工资帐套ID, 工资年, 工资月, 员工ID, 工资项目, 金额) select " + 工资帐套ID + ", " + 工资年 + ", " + 工资月
                + ", w.员工ID, " + db_Common.Str(item.工资项目) + ", ifnull(" + str_金额 + ", 0)" + str_来源);
            return true;
        }

        /// <summary>
        /// 公式写成 SQL: 员工字段取 员工 表的列, 工资项目取本月已算出的金额
        /// </summary>
        private static string get_SQL表达式(string 计算公式, int 工资帐套ID, int 工资年, int 工资月)
        {
            if ((计算公式 ?? "").Trim() == "") return "0";
            string 员工字段 = new db_Worker().员工字段集合;
            return Regex.Replace(计算公式, @"\[([^\]]+)\]", m => 员工字段.Contains("," + m.Groups[1].Value + ",")
                ? "w.[" + m.Groups[1].Value + "]"
                : "(select d.金额 from 工资明细 d where d.员工ID=w.员工ID and d.工资帐套ID=" + 工资帐套ID + " and d.工资年=" + 工资年
                  + " and d.工资月=" + 工资月 + " and d.工资项目=" + db_Common.Str(m.Groups[1].Value) + ")");
        }
        #endregion

        #region 公式检查
        /// <summary>
        /// 检查公式: 合格时返回空, 否则返回原因
        /// </summary>
        public static string check计算公式(string 计算公式, int 工资帐套ID)
        {
            string str_无效 = get_无效计算项(计算公式, 工资帐套ID);
            if (str_无效 != "") return "计算公式中有无效计算项: " + str_无效;
            try
            {
                db_Common.Query("select " + get_SQL表达式(计算公式, 工资帐套ID, 0, 0) + " from 员工 w limit 0");
            }
            catch (Exception e)
            {
                return "计算公式有误: " + e.Message;
            }
            return "";
        }

        /// <summary>
        /// 公式中既不是员工字段、也不是本帐套工资项目的计算项, 以逗号分隔; 没有时返回空
        /// </summary>
        public static string get_无效计算项(string 计算公式, int 工资帐套ID)
        {
            string 员工字段 = new db_Worker().员工字段集合;
            List<string> 无效 = new List<string>();
            foreach (string s in get_计算公式中式工资项(计算公式))
                if (!员工字段.Contains("," + s + ",") && db_Common.Query("select 1 from SalaryGroup_Items where 工资帐套ID=" + 工资帐套ID
                    + " and 工资项目=" + db_Common.Str(s)).Tables[0].Rows.Count == 0)
                    无效.Add(s);
            return string.Join(",", 无效);
        }

        /// <summary>
        /// 公式中方括号引用的各计算项(员工字段或工资项目), 不重复
        /// </summary>
        public static List<string> get_计算公式中式工资项(string 计算公式)
        {
            List<string> list = new List<string>();
            foreach (Match m in Regex.Matches(计算公式 ?? "", @"\[([^\]]+)\]"))
                if (!list.Contains(m.Groups[1].Value)) list.Add(m.Groups[1].Value);
            return list;
        }
        #endregion
    }
}
