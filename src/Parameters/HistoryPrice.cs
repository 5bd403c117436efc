namespace Parameters
{
    /// <summary>
    /// 历史价表的一行: 往来单位上次买卖某商品的单价、数量和单位
    /// </summary>
    public class o_HistoryPrice
    {
        public int ID;
        public int 商品ID;
        public int 往来单位ID;
        public string 日期 = "";
        /// <summary>
        /// 上次单价
        /// </summary>
        public decimal n与本次历史价比较;
        public decimal n数量;
        /// <summary>
        /// 单价所按的单位
        /// </summary>
        public string sDescribe单价 = "";
    }
}
