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
}
