using Parameters;

namespace Common
{
    /// <summary>
    /// 历史价记录
    /// </summary>
    public static class FrmD_LookHistoryPriceRecord
    {
        /// <summary>
        /// 符合条件的最近一次历史价, 没有时为 null
        /// </summary>
        public static object Get本次历史价(string where)
        {
            return db_Common.SelectOne<o_HistoryPrice>("历史价", where + " order by 日期 desc, ID desc");
        }
    }
}
