using Parameters;

namespace Frame
{
    /// <summary>
    /// 当前登录的操作员
    /// </summary>
    public static class LoginInfo
    {
        /// <summary>
        /// 当前操作员是否有此权限
        /// </summary>
        public static bool LoginPurview(Enum_权限 权限)
        {
            return Page.IsHave_权限(权限);
        }

        /// <summary>
        /// 操作员类型: 系统管理员(操作员1)为 管理员, 其余为 操作员
        /// </summary>
        public static string GetLoginType()
        {
            return global_Set.sNowOperatorID == "1" ? "管理员" : "操作员";
        }

        public static string UserName
        {
            get { return global_Set.sNowOperatorName; }
        }
    }
}
