namespace Frame.Frame_Login
{
    /// <summary>
    /// 登录后的公司信息
    /// </summary>
    public static class Login
    {
        /// <summary>
        /// 公司名称(系统参数"公司名称")
        /// </summary>
        public static string s_公司名称
        {
            get
            {
                return global_Set.get_服务器参数("公司名称", "");
            }
        }
    }
}
