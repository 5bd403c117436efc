using System;
using System.Collections.Generic;

namespace Parameters
{
    #region 采购订单 销售订单
    /// <summary>
    /// 采购订单(合同)
    /// </summary>
    public class o_Piao_In_Order
    {
        public int PiaoInOrderID;
        public DateTime PiaoInOrderDate;
        public string ContractSigningMenu = "";
        public string pinMingGuiGe = "";
        public decimal Num;
        public decimal Price;
        public string quality_requirements = "";
        public int SupplierID;
    }

    /// <summary>
    /// 销售订单(合同)
    /// </summary>
    public class o_Piao_Out_Order
    {
        public int PiaoOutOrderId;
        public int CustomerID;
        public string CustomerCompany = "";
        public string CustomerLinkPhone = "";
        public string CustomerChuanZhen = "";
        public string CustomerBankName = "";
        public string CustomerBankCard = "";
        public string CustomerLinkMan = "";
        public string CustomerAddress = "";
        public DateTime PiaoOutOrderDate;
        public string pinMingGuiGe = "";
        public decimal Num;
        public decimal Price;
    }
    #endregion

    #region 调库单
    /// <summary>
    /// 调库单(已审核)
    /// </summary>
    public class o_Piao_To
    {
        public int PiaoToID;
        public string PiaoPinMingGuiGe = "";
        public DateTime PiaoToDate;
        public decimal Num;
        public decimal Price;
        public decimal TotalMoney;
    }

    /// <summary>
    /// 调库单草稿
    /// </summary>
    public class o_Piao_To_Edit : o_Piao_To
    {
        public int DBID;
    }
    #endregion

    #region 销售票 采购票
    /// <summary>
    /// 销售票(收票单打印用到的各项)
    /// </summary>
    public class o_Piao_Out
    {
        public int 往来单位编号;
        public string 工程项目 = "";
        public DateTime 创建时间;
        public string 收票人 = "";
        public string 公司名称 = "";
        public int 公司编码;
        public decimal 金额;
        public decimal 税额;
        public string 对应付款 = "";
    }

    /// <summary>
    /// 销售票草稿
    /// </summary>
    public class o_Piao_Out_Edit : o_Piao_Out
    {
    }

    /// <summary>
    /// 采购票
    /// </summary>
    public class o_Piao_In
    {
        public int ID;
        public string PiaoNumber = "";
        public int YuDingDanID;
        /// <summary>
        /// 库存类型(型), 从 Kucun_Type 取
        /// </summary>
        public o_Kucun_Type Xing = new o_Kucun_Type();
    }

    /// <summary>
    /// 采购票草稿
    /// </summary>
    public class o_Piao_In_Edit : o_Piao_In
    {
    }

    /// <summary>
    /// 库存类型: 类、型和商品类型
    /// </summary>
    public class o_Kucun_Type
    {
        public string Lei = "";
        public string Xing = "";
        public string ShangPinType = "";
    }

    public class db_Piao_In
    {
        /// <summary>
        /// 几张采购票(收票ID 用逗号隔开)的金额合计
        /// </summary>
        public decimal db_Piao_In_SearchcurmcSum(o_Piao_In o, string str_多票ID)
        {
            List<string> ids = new List<string>();
            foreach (string s in (str_多票ID ?? "").Split(','))
            {
                int id;
                if (int.TryParse(s.Trim(), out id)) ids.Add(id.ToString());
            }
            if (ids.Count == 0) return 0;
            return Convert.ToDecimal(db_Common.Query("select ifnull(sum(金额),0) from V_采购清单 where 收票ID in (" + string.Join(",", ids) + ")").Tables[0].Rows[0][0]);
        }
    }
    #endregion
}
