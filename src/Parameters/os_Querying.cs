using System.Collections.Generic;

namespace Parameters
{
    /// <summary>
    /// 查询用的 SQL
    /// </summary>
    public static class os_Querying
    {
        /// <summary>
        /// 几张销售单(逗号隔开的编号)的销售清单, 按商品排序
        /// </summary>
        public static string os_pub_getSale_XSQD(string str_多票ID)
        {
            List<string> ids = new List<string>();
            foreach (string s in (str_多票ID ?? "").Split(','))
            {
                int id;
                if (int.TryParse(s.Trim(), out id)) ids.Add(id.ToString());
            }
            return "select * from V_销售清单 where f_SaleID in (" + (ids.Count > 0 ? string.Join(",", ids) : "NULL") + ") order by f_GoodsID";
        }
    }
}
