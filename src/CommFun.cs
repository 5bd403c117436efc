using System.Reflection;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 单据窗口共用的单位、价格函数
    /// </summary>
    public static class CommFun
    {
        /// <summary>
        /// 商品的基本单位, 没有时为 null
        /// </summary>
        public static object Get_商品基础单位(string str_商品ID)
        {
            return db_GoodsUnit.get_o_GoodsUnit(str_商品ID);
        }

        /// <summary>
        /// 基本单位进价换成该单位的进价
        /// </summary>
        public static decimal Get单位进价(int 商品ID, decimal deci_基本进价, int 单位ID)
        {
            o_GoodsUnit o = (o_GoodsUnit)db_GoodsUnit.get_o_GoodsUnit_Where("ID=" + 单位ID + " and 商品ID=" + 商品ID);
            return o == null || o.小单位换算率 == 0 ? deci_基本进价 : deci_基本进价 * o.小单位换算率;
        }

        /// <summary>
        /// 单位的进价
        /// </summary>
        public static decimal Get单位进价(o_Goods oGoods, o_GoodsUnit oUnit)
        {
            return oUnit == null ? 0 : oUnit.进价;
        }

        /// <summary>
        /// 按顾客的选定价格(单位的价格列名, 如 批发价)取单位价格; 未选定时为售价
        /// </summary>
        public static decimal Get_客户商品单价(o_Customer oCustomer, string str_商品ID, int 单位ID)
        {
            o_GoodsUnit o = (o_GoodsUnit)db_GoodsUnit.get_o_GoodsUnit_Where("ID=" + 单位ID + " and 商品ID=" + db_Common.Str(str_商品ID));
            if (o == null) return 0;
            FieldInfo fi = oCustomer == null ? null : typeof(o_GoodsUnit).GetField(oCustomer.PricingMode);
            return fi != null && fi.FieldType == typeof(decimal) ? (decimal)fi.GetValue(o) : o.售价;
        }

        public static decimal ToDecimal(object obj)
        {
            return DataType.decimal_from_obj(obj);
        }

        /// <summary>
        /// 去掉小数尾部的 0
        /// </summary>
        public static decimal 去除尾零(decimal d)
        {
            return d / 1.000000000000000000000000000000000m;
        }
    }
}
