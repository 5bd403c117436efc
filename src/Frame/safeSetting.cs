namespace Frame
{
    /// <summary>
    /// 授权检查用的常量
    /// </summary>
    public static class safeSetting
    {
        /// <summary>
        /// 由机器码算注册码时加在种子上的数
        /// </summary>
        public static readonly int xor_add = 0;
    }
}
