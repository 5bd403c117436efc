using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 单据窗口共用方法
    /// </summary>
    public static class CommonMethod
    {
        public static void ErrMsg(string str_消息)
        {
            MessageBoxEx.Show(str_消息, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static bool b_检查权限(Enum_权限 权限)
        {
            return Page.IsHave_权限(权限);
        }

        /// <summary>
        /// 基本单位价格换成某单位的价格
        /// </summary>
        public static decimal get_单位价格(int 商品ID, decimal deci_基本单价, int 单位ID)
        {
            return CommFun.Get单位进价(商品ID, deci_基本单价, 单位ID);
        }

        /// <summary>
        /// 表格行填入商品的自定义字段(表格有 自定义1..4 列时)
        /// </summary>
        public static void FillDgvColumns_商品自定义字段(DataGridView dgv, o_Goods oGoods, int rowIndex)
        {
            string[] values = { oGoods.自定义1, oGoods.自定义2, oGoods.自定义3, oGoods.自定义4 };
            for (int i = 0; i < values.Length; i++)
            {
                if (dgv.Columns.Contains("自定义" + (i + 1))) dgv.Rows[rowIndex].Cells["自定义" + (i + 1)].Value = values[i];
            }
        }
    }
}
