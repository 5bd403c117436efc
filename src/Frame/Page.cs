using Parameters;

namespace Frame
{
    /// <summary>
    /// 当前操作员的页面设置和权限
    /// </summary>
    public static class Page
    {
        /// <summary>
        /// 当前操作员是否有此单项权限
        /// </summary>
        public static bool IsHave_权限(Enum_权限 权限)
        {
            return db_Common.Query("select 1 from 操作员权限 where 操作员ID=" + db_Common.Str(global_Set.sNowOperatorID)
                + " and 权限=" + db_Common.Str(权限.ToString())).Tables[0].Rows.Count > 0;
        }
    }
}
