using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 单据表格中商品的单位和价格
    /// </summary>
    public static class Manager_Goods
    {
        /// <summary>
        /// 单位下拉格填入商品的各单位名称, 返回基本单位(没有单位时为 null)
        /// </summary>
        public static object Get_GoodsUnit(DataGridViewComboBoxCell cell, string str_商品ID)
        {
            o_GoodsUnit[] units = db_Common.Select<o_GoodsUnit>("商品单位", "商品ID=" + db_Common.Str(str_商品ID) + " order by 是否基本单位 desc, ID");
            cell.Items.Clear();
            foreach (o_GoodsUnit o in units) cell.Items.Add(o.单位);
            return units.Length == 0 ? null : units[0];
        }

        /// <summary>
        /// 基本单位价格换成某单位的价格
        /// </summary>
        public static decimal Get_UnitPrice(string str_商品ID, decimal deci_基本单价, string str_单位)
        {
            o_GoodsUnit o = db_Common.SelectOne<o_GoodsUnit>("商品单位", "商品ID=" + db_Common.Str(str_商品ID) + " and 单位=" + db_Common.Str(str_单位));
            return o == null || o.小单位换算率 == 0 ? deci_基本单价 : deci_基本单价 * o.小单位换算率;
        }
    }
}
