namespace Common
{
    /// <summary>
    /// 通用的业务处理
    /// </summary>
    public static class CommonBiz
    {
        /// <summary>
        /// 去掉查询条件中会改变 SQL 含义的字符(like 的通配符和方括号, 分号, 注释)
        /// </summary>
        public static string To_过滤特殊字符(string str)
        {
            foreach (string s in new[] { "%", "_", "[", "]", ";", "--" })
                str = str.Replace(s, "");
            return str.Trim();
        }
    }
}
