/*
 * Declares the shared enums and a column-description struct used across the program for payment
 * kinds, lookup content types, goods-selection modes, promotions, print modes and edit state.
 * Several enums set explicit values, so any number that is stored or compared depends on these
 * assignments.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 客户应付款 正数为客户有欠款 负数为客户预收款 积分折现为客户个人的积分 (_a_client_class表)
    /// </summary>
    public enum EnmuCustomerPayType
    {
        none = 0,
        /// <summary>
        /// The three special kinds take negative values, which leaves zero for none.
        /// </summary>
        顾客预收款 = -3,
        欠款 = -2,
        积分折现 = -1
    }

    public enum EnmuPayTypeObject
    {
        none = 0,
        Supplier = 1,
        Customer = 2,
        Express = 3
    }

    /// <summary>
    /// 供应商应付款 (_a_supplier 表)
    /// </summary>
    public enum EnmuSupplierPayType
    {
        none = 0,
        供应商预付款 = -1,
        全额欠款 = -2
    }

    public enum EnumContentType {
        none = 0,
        SmallDoc,//摘要
        GoodsType1,//一级分类
        GoodsType2,//二级分类
        Libs,//库别
        Employee,//职员
        Supplier,//供应商
        Customer,//客户
        CustomerType,
        EmployeeName,//职员名单
        FinanceItem,//会计科目
        shop,//门店/仓库
        Unit,//单位
        sysOperator,//操作员
        WorkerDept,
        SalaryGroup,//使用于工资分组列表
        LibInOut,//出库方式
        Dept,
        /// <summary>
        /// Max_None comes after the last real member, so its value, 18, equals the number of
        /// members before it.
        /// </summary>
        Max_None
    }

    /// <summary>
    /// 这个不是严格的小类型 (附带基础类型)
    /// </summary>
    public enum Small_Class { 
        付款方式 = 0,
        摘要_采购,
        摘要_销售,
        摘要_损溢,
        摘要_盘点,
        摘要_财务,
        单位,
        商品品牌,
        供应商分类,
        /// <summary>
        /// The explicit 10 skips 9, so 摘要_报价 becomes 11, 财务结转分类 12, and so on up to 部门分类 at 15.
        /// </summary>
        摘要_调库 = 10,
        摘要_报价,
        财务结转分类,
        凭证主管,
        凭证出纳,
        部门分类,
    }

    public enum Type_JingYing
    {
        未设置 = 0,
        支出_采购支出, 
        支出_供应商预付款,
        收入_销售收入,
        收入_顾客预收款
    }

    public enum Type_商品选择方式 { 
        未设置 = 0,
        按商品树, 
        按编码
    }

    /// <summary>
    /// Describes one display column: its database name, shown caption, alternate name, value type
    /// and format string.
    /// </summary>
    public struct columnMsg
    {
        public string db_name;
        public string show_name;
        public string other_name;
        public bool is_HavingSql;
        public Type data_Type;
        public string format;
    }

    /// <summary>
    /// 促销活动明细的类型
    /// </summary>
    public enum enum_促销明细类型
    {
        特价 = 1,
        买品,
        赠品,
        正常
    }

    /// <summary>
    /// 促销活动类型
    /// </summary>
    public enum enum_促销类型
    { 
       特价 =1,
        /// <summary>
        /// The values are 1 and 3, and no member takes 2.
        /// </summary>
        礼包 =3
    }

    /// <summary>
    /// 打印格式
    /// </summary>
    public enum printType
    {
        /// <summary>
        /// With no explicit values, prType_预览_打印 is 0 and prType_设计 is 3.
        /// </summary>
        prType_预览_打印,
        prType_预览_不打印,
        prType_直接打印,
        prType_设计
    }

    public enum enum_选择商品类型
    {
        未知 = 0,
        商品资料,
        商品入库,
        商品出库,
        销售出库,
        销售退货,
        其他_显示有库存,
        其他_显示非零库存,
        调库出库,
        调库请货
    }

    public enum enum_编辑状态
    {
        新增 = 1,
        修改
    }
}
