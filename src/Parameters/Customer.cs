using System;

namespace Parameters
{
    /// <summary>
    /// 顾客档案(顾客表)的一行
    /// </summary>
    public partial class o_Customer : o_YingSF
    {
        public int ID;
        /// <summary>
        /// 顾客编号(新增时取条码)
        /// </summary>
        public string CustomerID = "";
        public string CardNo = "";
        public string CustomerName = "";
        /// <summary>
        /// 拼音码
        /// </summary>
        public string PYShorthand = "";
        public string Barcode = "";
        public string IDNumber = "";
        /// <summary>
        /// 顾客类型ID
        /// </summary>
        public int CustomerType;
        public DateTime Birthday = DateTime.MinValue;
        public DateTime OpeningDate = DateTime.MinValue;
        public string PhoneNum = "";
        public string Phone2 = "";
        public string CustomerAddress = "";
        public string ContactName = "";
        public string Fax = "";
        public string Email = "";
        public string QQ = "";
        public decimal InitialReceivable;
        public decimal CreditLimit;
        public int IsAllowDebt;
        public int IsDefault;
        public int IsScore;
        public int IsStop;
        public string Note = "";
        /// <summary>
        /// 顾客分类编号
        /// </summary>
        public string ParentCode = "";
        /// <summary>
        /// 指定售价的序号
        /// </summary>
        public string PricingMode = "";
        /// <summary>
        /// 默认业务员(职员ID)
        /// </summary>
        public string DefaultSaler = "";
        /// <summary>
        /// 默认付款方式的值
        /// </summary>
        public int DefaultPayType;
        #region 由单据累计的只读数
        public decimal _IPoints;
        public decimal _DTotalPoints;
        public decimal _DTotalConsume;
        public decimal _DReceivable;
        public decimal _DPrepayment;
        #endregion
    }

    public class os_Customer
    {
        public o_Customer[] objs = new o_Customer[0];
    }

    public static class biz_Customer
    {
        /// <summary>
        /// 新增顾客, 新ID由 rid 返回
        /// </summary>
        public static bool Add(o_Customer o, ref int rid)
        {
            rid = db_Common.Insert("顾客", o, "ID");
            return rid > 0;
        }

        /// <summary>
        /// 按主键列修改顾客
        /// </summary>
        public static bool Update(o_Customer o, string key)
        {
            return db_Common.Update("顾客", o, key);
        }
    }

    public class db_Customer
    {
        /// <summary>
        /// 按编号取顾客; 没有时返回 null
        /// </summary>
        public o_Customer db_Customer_select(string id)
        {
            return db_Common.SelectOne<o_Customer>("顾客", "ID=" + db_Common.Str(id));
        }

        /// <summary>
        /// 按条件查询顾客表
        /// </summary>
        public System.Data.DataSet SelectByCond(string cond)
        {
            return db_Common.Query("select * from 顾客 where " + cond + " order by ID");
        }
    }

    /// <summary>
    /// 坐支顾客: 同一张顾客表, 坐支的只是往来账(V_客户往来表_坐支)
    /// </summary>
    public class db_LegalCustomer : db_Customer
    {
    }

    /// <summary>
    /// 下拉选择用的数据
    /// </summary>
    public static class DropDownFillData
    {
        /// <summary>
        /// 按条件读出顾客
        /// </summary>
        public static object ReadObjectData(string cond)
        {
            return new os_Customer { objs = db_Common.Select<o_Customer>("顾客", cond) };
        }
    }
}
