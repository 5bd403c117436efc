using System.Collections.Generic;

namespace KFModel
{
    /// <summary>
    /// 按键存放的查询语句
    /// </summary>
    public static class SqlMsgList
    {
        /// <summary>
        /// 销售查询: 几张销售单的明细(father_id_str 换成单据 ID 表)
        /// </summary>
        public const string cba840ac3e5f4389a998320a78e89142 = "销售查询";

        private static readonly Dictionary<string, string> _语句 = new Dictionary<string, string>
        {
            { cba840ac3e5f4389a998320a78e89142, @"select t1.BillID as 单据号码, t1.BillDate as 单据日期, t2.CustomerName as 单位名称, d.*
                from Piao_Out_Detail d left outer join Piao_Out t1 on d.PiaoOutID = t1.ID left outer join 顾客 t2 on t1.CustomerID = t2.ID
                where d.PiaoOutID in (father_id_str) order by d.PiaoOutID, d.XuHao" },
        };

        public static string GetItem(string key)
        {
            return _语句[key];
        }
    }
}
