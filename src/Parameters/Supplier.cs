namespace Parameters
{
    /// <summary>
    /// 供应商(只写了打印用到的成员)
    /// </summary>
    public partial class o_Supplier : o_YingSF
    {
        public int ID;
        public string supplier_company = "";
        public string supplier_Linkman = "";
        public string supplier_linkmanphone = "";
        public string supplier_ChuanZhen = "";
        public string supplier_Address = "";
    }

    public class db_Supplier
    {
        protected virtual string str_表名 { get { return "Supplier"; } }

        /// <summary>
        /// 按编号取供应商; 没有时返回 null
        /// </summary>
        public o_Supplier db_Supplier_select(string id)
        {
            return db_Common.SelectOne<o_Supplier>(str_表名, "ID=" + db_Common.Str(id));
        }
    }

    /// <summary>
    /// 公司供应商
    /// </summary>
    public class db_LegalSupplier : db_Supplier
    {
        protected override string str_表名 { get { return "LegalSupplier"; } }
    }
}
