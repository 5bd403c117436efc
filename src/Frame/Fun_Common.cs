using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 公用函数: 输入编码记录、表格定位
    /// </summary>
    public static class Fun_Common
    {
        /// <summary>
        /// 最近一次输入的查询编码(按编码查询时)
        /// </summary>
        public static string str_最近编码 = "";

        /// <summary>
        /// 记下输入的查询编码; is_记录 为假时不记
        /// </summary>
        public static void Save_编码记录(string str_编码, bool is_记录)
        {
            if (is_记录 && str_编码.Trim() != "") str_最近编码 = str_编码.Trim();
        }

        /// <summary>
        /// 选中列值为 value 的第一行
        /// </summary>
        public static void 定位行(DataGridView dgv, string colName, string value)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.Cells[colName].Value == null || row.Cells[colName].Value.ToString() != value) continue;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (!cell.Visible) continue;
                    dgv.CurrentCell = cell;
                    return;
                }
            }
        }
    }
}
