using System;

namespace Parameters
{
    /// <summary>
    /// 往来单位(顾客、供应商)的共同基类; 编码、名称是各自表的列
    /// </summary>
    public class o_YingSF
    {
    }

    /// <summary>
    /// 收付款记录
    /// </summary>
    public class o_YingSF_Rec
    {
        /// <summary>
        /// -1: 本公司; 其他: 坐支/公司往来
        /// </summary>
        public int 公司编号 = -1;
        public int 往来单位类型Id;
        public int 往来单位编号;
        public decimal 调整余额;
        public string 多票标题 = "";
        public int 收付款Id;
        public DateTime 创建时间;
        public decimal 财务收款;
        public string 工程项目;
    }

    /// <summary>
    /// 往来单位类型
    /// </summary>
    public static class o_unit
    {
        public const int ID_Customer = 1;
        public const int ID_Supplier = 2;
    }

    /// <summary>
    /// 往来单位的应收应付、预收预付的统计: 按收付款记录(YingSF_Rec)或按单据的欠款
    /// </summary>
    public class db_YingSF_Rec
    {
        private static decimal get_合计(string sql)
        {
            return Convert.ToDecimal(db_Common.Scalar(sql));
        }

        private static decimal get_记录合计(string str_列, int i_类型, string str_单位ID)
        {
            return get_合计("select ifnull(sum(" + str_列 + "),0) from YingSF_Rec where 往来单位类型Id=" + i_类型 + " and 往来单位编号=" + db_Common.Str(str_单位ID));
        }

        /// <summary>
        /// 收付款记录中供应商应付额的发生额合计
        /// </summary>
        public decimal Select_供应商应付额(string str_供应商ID)
        {
            return get_记录合计("发生额", o_unit.ID_Supplier, str_供应商ID);
        }

        /// <summary>
        /// 供应商各采购票的欠款合计
        /// </summary>
        public decimal Select_供应商应付额2(string str_供应商ID)
        {
            return get_合计("select ifnull(sum(欠款),0) from Piao_In where SupplierID=" + db_Common.Str(str_供应商ID));
        }

        /// <summary>
        /// 收付款记录中供应商预付款的合计
        /// </summary>
        public decimal Select_预付款(string str_供应商ID)
        {
            return get_记录合计("预收预付额", o_unit.ID_Supplier, str_供应商ID);
        }

        /// <summary>
        /// 收付款记录中顾客应收额的发生额合计
        /// </summary>
        public decimal Select_顾客应收额(string str_顾客ID)
        {
            return get_记录合计("发生额", o_unit.ID_Customer, str_顾客ID);
        }

        /// <summary>
        /// 顾客各销售票的欠款合计
        /// </summary>
        public decimal Select_顾客应收额2(string str_顾客ID)
        {
            return get_合计("select ifnull(sum(欠款),0) from Piao_Out where CustomerID=" + db_Common.Str(str_顾客ID));
        }

        /// <summary>
        /// 收付款记录中顾客预收款的合计
        /// </summary>
        public decimal Select_预收款(string str_顾客ID)
        {
            return get_记录合计("预收预付额", o_unit.ID_Customer, str_顾客ID);
        }
    }
}
