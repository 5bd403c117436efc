using System.Data;

namespace Common.Class
{
    /// <summary>
    /// 报表的一页数据: 一张单据的明细
    /// </summary>
    public class ReportPage
    {
        /// <summary>
        /// 页号(按它排序)
        /// </summary>
        public int Number;
        public DataTable Rows;
    }
}
