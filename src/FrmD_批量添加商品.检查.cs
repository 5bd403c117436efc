using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// 单据类型
        /// </summary>
        public enum en_操作类型
        {
            采购入库, 采购退货, 报溢, 报损, 销售出库, 销售退货, 调库, 采购订单, 销售订单, 其他出入库_出库, 其他出入库_入库
        }

        #region 检查
        private void WarningMan(string str_消息)
        {
            MessageBoxEx.Show(str_消息, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private bool Is_有权限(Enum_权限 权限)
        {
            return Page.IsHave_权限(权限);
        }

        /// <summary>
        /// 系统参数 允许负库存 为 1 时允许
        /// </summary>
        private bool Is_允许负库存()
        {
            return global_Set.get_服务器参数("允许负库存", "0") == "1";
        }

        /// <summary>
        /// 基本单位价格换成该单位(换算率)的价格
        /// </summary>
        private decimal Get_单位价格(int 商品ID, decimal deci_基本单价, decimal deci_换算率)
        {
            return deci_换算率 == 0 ? deci_基本单价 : deci_基本单价 * deci_换算率;
        }

        /// <summary>
        /// 基本单位数量换成该单位(换算率)的数量
        /// </summary>
        private decimal Get_单位数量(int 商品ID, decimal deci_基本数量, decimal deci_换算率)
        {
            return deci_换算率 == 0 ? deci_基本数量 : deci_基本数量 / deci_换算率;
        }

        private o_Lib get_Lib(string str_仓库ID)
        {
            return db_Common.SelectOne<o_Lib>("仓库", "仓库ID=" + db_Common.Str(str_仓库ID));
        }
        #endregion

        #region Add_NewRow_采购_其他出入库
        /// <summary>
        /// 添加行(采购入库、采购退货、报溢、报损、其他出入库); 数量已带正负号
        /// </summary>
        void Add_NewRow_采购_其他出入库(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_进价, decimal deci_数量, string str_批号, o_NowLib oNowLib, int int_仓库ID)
        {
            if (oGoods == null)
            {
                return;
            }
            dgv_Main.Rows.Add();
            DataGridViewRow dgv_Row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];//最后一行为新行
            dgv_Row.Cells[Manager_Field.o_Goods.s_No].Value = oGoods.ID;
            dgv_Row.Cells[Manager_Field.o_Goods.s_Name].Value = oGoods.品名;
            dgv_Row.Cells[Manager_Field.o_Goods.s_Spec].Value = oGoods.规格;
            dgv_Row.Cells[Manager_Field.o_Goods.s_GoodsUnitName].Value = _oGoodsUnit.单位;
            dgv_Row.Cells[Manager_Field.o_Goods.s_Price].Value = deci_进价;
            dgv_Row.Cells[Manager_Field.o_Goods.s_Num].Value = deci_数量;
            dgv_Row.Cells[Manager_Field.o_Goods.s_Amount].Value = deci_进价 * deci_数量;
            if (dgv_Main.Columns.Contains(Manager_Field.o_Goods.s_BarCode))
            {
                dgv_Row.Cells[Manager_Field.o_Goods.s_BarCode].Value = _oGoodsUnit.条码;
            }
            if (dgv_Main.Columns.Contains(Manager_Field.o_NowLib.s_BatchNo))
            {
                dgv_Row.Cells[Manager_Field.o_NowLib.s_BatchNo].Value = str_批号;
            }
            if (dgv_Main.Columns.Contains(Manager_Field.o_NowLib.s_StoreID))
            {
                dgv_Row.Cells[Manager_Field.o_NowLib.s_StoreID].Value = int_仓库ID > 0 ? int_仓库ID : (oNowLib == null ? 0 : oNowLib.仓库ID);
            }
            add_商品资料自定义字段(ref dgv_Main, oGoods, dgv_Row);
        }
        #endregion
    }
}
