using Parameters;

namespace Rule
{
    /// <summary>
    /// 单据规则: 单据开给选商品、批量添加等窗口的设置(单据类型、仓库、往来单位、库存控制)
    /// </summary>
    public class 单据规则
    {
        /// <summary>
        /// 单据类型, 如 销售出库
        /// </summary>
        public string Control = "";
        /// <summary>
        /// 单据的仓库ID, 0 为不限仓库
        /// </summary>
        public int Lib;
        public int 往来单位ID;
        /// <summary>
        /// 单据的顾客ID(批量添加取顾客单价)
        /// </summary>
        public int m_int_StarStatus;
        public int int_仓库ID_其他入库;
        public bool is_批量添加商品;
        public bool is_期初盘点有效;
        public bool is_借库;
        public bool is_允许负库存;
        public bool is_入库操作;
        /// <summary>
        /// 单据对商品的附加条件(商品列表的列名), 空为不限
        /// </summary>
        public string str_商品资料条件 = "";

        public string get_商品资料条件()
        {
            return str_商品资料条件;
        }

        /// <summary>
        /// 单据能否开: 能开时为空, 否则为原因(仓库已停用)
        /// </summary>
        public string get_单据控制判断(string str_单据类型, int int_仓库ID)
        {
            if (int_仓库ID > 0 && db_Common.Select<o_Lib>("仓库", "仓库ID=" + int_仓库ID + " and 已停用=1").Length > 0)
            {
                return str_单据类型 + "的仓库已停用";
            }
            return "";
        }
    }
}
