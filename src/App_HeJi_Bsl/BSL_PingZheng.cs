using Common;
using Parameters;

namespace App_HeJi_Bsl
{
    /// <summary>
    /// 凭证
    /// </summary>
    public static class BSL_PingZheng
    {
        /// <summary>
        /// 按 ID 取凭证; 没有时返回 null
        /// </summary>
        public static o_PingZheng Get_o_PingZhengObj(string id)
        {
            return (o_PingZheng)doSql.DoLoadDataRow_To_Parameter<o_PingZheng>(id);
        }
    }
}
