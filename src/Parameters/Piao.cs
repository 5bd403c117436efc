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
            return Convert.ToDecimal(db_Common.Scalar("select ifnull(sum(金额),0) from V_采购清单 where 收票ID in (" + string.Join(",", ids) + ")"));
        }

        /// <summary>
        /// 没有明细(Zhang_In)的采购票张数
        /// </summary>
        public int Select_空票_采购票()
        {
            return db_Piao.get_空票数("Piao_In", "ID", "Zhang_In", "");
        }

        /// <summary>
        /// 没有明细(Zhang_In_Edit)的新商品入库草稿张数
        /// </summary>
        public int Select_空票_采购票_新商品入库草稿()
        {
            return db_Piao.get_空票数("Piao_In_Edit", "ID", "Zhang_In_Edit", "Is_新商品入库=1");
        }

        /// <summary>
        /// 金额与明细金额合计不符的采购票张数
        /// </summary>
        public int Select_票金额错误()
        {
            return db_Piao.get_金额错误票数("Piao_In", "Zhang_In");
        }
    }
    #endregion

    #region 单据检查
    public class db_Piao_Out
    {
        /// <summary>
        /// 没有明细(Zhang_Out)的销售票张数
        /// </summary>
        public int Select_空票()
        {
            return db_Piao.get_空票数("Piao_Out", "ID", "Zhang_Out", "");
        }

        /// <summary>
        /// 金额与明细金额合计不符的销售票张数
        /// </summary>
        public int Select_票金额错误()
        {
            return db_Piao.get_金额错误票数("Piao_Out", "Zhang_Out");
        }
    }

    public class db_Piao_To
    {
        /// <summary>
        /// 没有明细(Zhang_To)的调库单张数
        /// </summary>
        public int Select_空票()
        {
            return db_Piao.get_空票数("Piao_To", "PiaoToID", "Zhang_To", "");
        }
    }

    public class db_Piao_Change
    {
        /// <summary>
        /// 没有明细(Zhang_Change)的库存变动单张数
        /// </summary>
        public int Select_空票()
        {
            return db_Piao.get_空票数("Piao_Change", "ID", "Zhang_Change", "");
        }
    }

    public class db_Piao_In_Order
    {
        /// <summary>
        /// 没有明细(Zhang_In_Order)的采购订单张数
        /// </summary>
        public int Select_空票()
        {
            return db_Piao.get_空票数("Piao_In_Order", "PiaoInOrderID", "Zhang_In_Order", "");
        }
    }

    public class db_Piao_Out_Order
    {
        /// <summary>
        /// 没有明细(Zhang_Out_Order)的销售订单张数
        /// </summary>
        public int Select_空票()
        {
            return db_Piao.get_空票数("Piao_Out_Order", "PiaoOutOrderId", "Zhang_Out_Order", "");
        }
    }

    /// <summary>
    /// 单据表(Piao_X)与其明细表(Zhang_X, 以 PiaoID 对应单据)的检查
    /// </summary>
    internal static class db_Piao
    {
        /// <summary>
        /// 没有明细行的单据张数; cond 为单据表的附加条件
        /// </summary>
        public static int get_空票数(string str_票表, string str_票ID列, string str_明细表, string cond)
        {
            return Convert.ToInt32(db_Common.Scalar("select count(*) from " + str_票表 + " p where not exists (select 1 from " + str_明细表 + " z where z.PiaoID=p." + str_票ID列 + ")"
                + (cond == "" ? "" : " and " + cond)));
        }

        /// <summary>
        /// 金额(到分)与明细金额合计不符的单据张数
        /// </summary>
        public static int get_金额错误票数(string str_票表, string str_明细表)
        {
            return Convert.ToInt32(db_Common.Scalar("select count(*) from " + str_票表 + " p where round(ifnull(p.金额,0),2) <> round((select ifnull(sum(z.金额),0) from " + str_明细表 + " z where z.PiaoID=p.ID),2)"));
        }
    }
    #endregion
}
