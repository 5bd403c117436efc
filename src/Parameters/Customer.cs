namespace Parameters
{
    /// <summary>
    /// 顾客(只写了打印用到的成员)
    /// </summary>
    public partial class o_Customer : o_YingSF
    {
        public int ID;
    }

    public class db_Customer
    {
        protected virtual string str_表名 { get { return "Customer"; } }

        /// <summary>
        /// 按编号取顾客; 没有时返回 null
        /// </summary>
        public o_Customer db_Customer_select(string id)
        {
            return db_Common.SelectOne<o_Customer>(str_表名, "ID=" + db_Common.Str(id));
        }
    }

    /// <summary>
    /// 坐支顾客
    /// </summary>
    public class db_LegalCustomer : db_Customer
    {
        protected override string str_表名 { get { return "LegalCustomer"; } }
    }
}
