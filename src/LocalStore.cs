using System.Data;
using Parameters;

namespace Common
{
    /// <summary>
    /// 从帐套取单据、顾客、职员和设置(各对象带着它的行, 用 Rec_* 按列名读)
    /// </summary>
    public class LocalStore
    {
        private static readonly LocalStore _实例 = new LocalStore();

        public static LocalStore GetInstance()
        {
            return _实例;
        }

        /// <summary>
        /// 表中 ID 为 id 的行装入新的 T; 没有时返回 null
        /// </summary>
        private static T get_Info<T>(string table, string id) where T : class, new()
        {
            return get_Info<T>("select * from " + table + " where ID = " + db_Common.Str(id));
        }

        /// <summary>
        /// 查询的第一行装入新的 T; 没有时返回 null
        /// </summary>
        private static T get_Info<T>(string sql) where T : class, new()
        {
            DataTable dt = db_Common.Query(sql).Tables[0];
            return dt.Rows.Count == 0 ? null : new T().Set_Rec(dt.Rows[0]);
        }

        /// <summary>
        /// 已审核的销售单
        /// </summary>
        public o_Piao_Out GetPiao_OutInfo(string id) { return get_Info<o_Piao_Out>("Piao_Out", id); }

        /// <summary>
        /// 销售单草稿
        /// </summary>
        public o_Piao_Out_Edit GetPiao_Out_EditInfo(string id) { return get_Info<o_Piao_Out_Edit>("Piao_Out_Edit", id); }

        /// <summary>
        /// 顾客(顾客表), 列另有打印用的名称: ChrName 名称, ChrCode 编号, LianxR 联系人, ChrAddress 地址, OfficePhone 电话, HomePhone 传真, JiFen 积分
        /// </summary>
        public o_Customer GetCustomerInfo(string id)
        {
            return get_Info<o_Customer>("select *, CustomerName as ChrName, CustomerID as ChrCode, ContactName as LianxR, CustomerAddress as ChrAddress, Phone2 as mobileTelephone,"
                + " PhoneNum as OfficePhone, Fax as HomePhone, _IPoints as JiFen from 顾客 where ID = " + db_Common.Str(id));
        }

        /// <summary>
        /// 职员(业务员、开票员), ChrName 为姓名
        /// </summary>
        public o_Employee GetEmployeeInfo(string id)
        {
            return get_Info<o_Employee>("select 职员ID as ID, 姓名 as ChrName from 职员 where 职员ID = " + db_Common.Str(id));
        }

        /// <summary>
        /// 物价设置(第 id 套)
        /// </summary>
        public object Get物价设置Info(int id) { return get_Info<object>("物价设置", id.ToString()) ?? new object(); }
    }
}
