namespace Common
{
    /// <summary>
    /// 往来单位数据
    /// </summary>
    public static class DS_CZH
    {
        /// <summary>
        /// 往来单位类型
        /// </summary>
        public enum LX
        {
            客户Seller
        }
    }
}
