using Parameters;

namespace Common
{
    /// <summary>
    /// 组织结构(顾客、供应商)资料
    /// </summary>
    public static class DB组织结构
    {
        /// <summary>
        /// 按ID取顾客, 没有时为 null
        /// </summary>
        public static object Get_客户信息(string str_顾客ID)
        {
            return db_Common.SelectOne<o_Customer>("顾客", "ID=" + db_Common.Str(str_顾客ID));
        }
    }
}
