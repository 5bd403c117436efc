namespace Common
{
    /// <summary>
    /// 促销明细-2017-1-3
    /// </summary>
    public class class_促销明细
    {
        /// <summary>
        /// 促销ID
        /// </summary>
        public int 促销ID;
        /// <summary>
        /// 促销价
        /// </summary>
        public decimal 促销价;
        /// <summary>
        /// 多单位ID
        /// </summary>
        public int 多单位ID;
        /// <summary>
        /// 买品或赠品或特价
        /// </summary>
        public string 买品或赠品或特价;
        /// <summary>
        /// 商品ID
        /// </summary>
        public int 商品ID;
        /// <summary>
        /// 数量
        /// </summary>
        public decimal 数量;

        /// <summary>
        /// Numeric fields are left at their default of zero.
        /// </summary>
        public class_促销明细()
        {
            // Starts the string field empty rather than null, so code reading a freshly built
            // entry needs no null check.
            买品或赠品或特价 = "";
        }
    }
}
