namespace Parameters
{
    /// <summary>
    /// 商品(只写了打印价签用到的成员)
    /// </summary>
    public partial class o_Goods
    {
        public int f_GoodsID;
        public string f_GoodsNO = "";
        public string f_goodsName = "";
        public string f_标签追加 = "";
    }

    /// <summary>
    /// 商品单位(只写了打印价签用到的成员)
    /// </summary>
    public partial class o_GoodsUnit
    {
        public string f_unitNO = "";
        public string f_UnitName = "";
        public string f_UnitName_gu = "";
        public string f_GoodsBarCode = "";
        public string f_Barcode = "";
        public string f_Designation = "";
        public string f_GoodsNO = "";
        public string f_GoodsName = "";
        public decimal f_PR;
        public string f_PCSX = "";
        public string f_Producer = "";
    }
}
