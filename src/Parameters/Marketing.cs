using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 特价策略: 顾客在日期内买某商品某单位的特价
    /// </summary>
    public class db_Marketing
    {
        /// <summary>
        /// 顾客当日可用的特价(列 ID、特价), 没有时为 null
        /// </summary>
        public object Get_部分资料ByCustomerID(int 顾客ID, int 商品ID, string str_单位, DateTime 日期)
        {
            string d = db_Common.Str(日期.ToString("yyyy-MM-dd"));
            DataSet ds = db_Common.Query("select ID, 特价 from 特价策略 where 顾客ID=" + 顾客ID + " and 商品ID=" + 商品ID
                + " and 单位=" + db_Common.Str(str_单位) + " and 开始日期<=" + d + " and 结束日期>=" + d + " order by ID desc");
            return ds.Tables[0].Rows.Count == 0 ? null : ds;
        }
    }
}
