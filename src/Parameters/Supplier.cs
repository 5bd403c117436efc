using System.Data;

namespace Parameters
{
    /// <summary>
    /// 供应商表的一行
    /// </summary>
    public partial class o_Supplier : o_YingSF
    {
        public int ID_Supplier;
        /// <summary>
        /// 拼音码
        /// </summary>
        public string Py_Code = "";
        public string st_Name = "";
        /// <summary>
        /// 供应商分类(小资料 供应商分类 的名称)
        /// </summary>
        public string ID_SupplierType = "";
        public string st_Address = "";
        public string st_Contact = "";
        public string st_Mobile = "";
        /// <summary>
        /// 联系电话2
        /// </summary>
        public string ID_Mobile = "";
        public string st_Fax = "";
        public string st_TaxNO = "";
        public string st_BankNO = "";
        /// <summary>
        /// 默认付款方式的值
        /// </summary>
        public int ID_PayType;
        /// <summary>
        /// 期初应付额
        /// </summary>
        public decimal fl_PriorAmount;
        /// <summary>
        /// 应付额
        /// </summary>
        public decimal fl_Amount;
        /// <summary>
        /// 预付款
        /// </summary>
        public decimal fl_PreAmount;
        public int Be_Active = 1;
        public int Be_Default;
        public string st_Remark = "";
    }

    public static class biz_Supplier
    {
        public static object Query_oByID(string id)
        {
            return db_Common.SelectOne<o_Supplier>("供应商", "ID_Supplier=" + db_Common.Str(id));
        }

        public static bool Add(o_Supplier o)
        {
            return db_Common.Insert("供应商", o, "ID_Supplier") > 0;
        }

        public static bool Modify(o_Supplier o)
        {
            return db_Common.Update("供应商", o, "ID_Supplier");
        }
    }

    public class db_Supplier
    {
        /// <summary>
        /// 按编号取供应商; 没有时返回 null
        /// </summary>
        public o_Supplier db_Supplier_select(string id)
        {
            return db_Common.SelectOne<o_Supplier>("供应商", "ID_Supplier=" + db_Common.Str(id));
        }

        /// <summary>
        /// 选择用的供应商列表(未停用的); 条件用列表的列名; 最多 global_Set.i顾客供应商显示数量 行
        /// </summary>
        public DataSet Select_供应商(string cond)
        {
            int n = Frame.global_Set.i顾客供应商显示数量;
            return db_Common.Query("select * from (select ID_Supplier as 供应商ID, Py_Code as 拼音码, st_Name as 名称, ID_SupplierType as 供应商分类,"
                + " st_Address as 地址, st_Contact as 联系人, st_Mobile as 联系电话, case when Be_Default=1 then '默认供应商' else '' end as 默认供应商,"
                + " st_Remark as 供应商备注 from 供应商 where Be_Active=1) where " + (cond.Trim() == "" ? "1=1" : cond)
                + " order by 默认供应商 desc, 拼音码" + (n != 0 ? " limit " + n : ""));
        }

        /// <summary>
        /// 按条件查询供应商表
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            return db_Common.Query("select * from 供应商 where " + cond + " order by ID_Supplier");
        }
    }

    /// <summary>
    /// 公司供应商: 同一张供应商表, 公司的只是往来账(V_供应商往来表_公司)
    /// </summary>
    public class db_LegalSupplier : db_Supplier
    {
    }
}
