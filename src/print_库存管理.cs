namespace Common
{
    /// <summary>
    /// 库存管理的打印设置
    /// </summary>
    public static class print_库存管理
    {
        /// <summary>
        /// 鞋服行业模式的编号
        /// </summary>
        public static int 鞋服行业模式 = 1;
    }
}
