using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 窗口公用函数: 设置读写、表格列设置
    /// </summary>
    public static class CommonFunction
    {
        /// <summary>
        /// 读设置值(存于 CommonX 注册表根下 节\组); 没有时为默认值
        /// </summary>
        public static string ReadIniValue(string str_节, string str_组, string str_键, string str_默认值)
        {
            return CommonX.LoadReg(CommonX.strKeyFrmRoot, str_节 + "\\" + str_组, str_键, str_默认值);
        }

        /// <summary>
        /// 按操作员的列设置显示表格列(设置存于 dgv列设置\窗口.表格\操作员)
        /// </summary>
        public static void dgv_自定义字段(ref DataGridView dgv, bool is_可编辑, string userName)
        {
            Form frm = dgv.FindForm();
            string str_组 = "dgv列设置\\" + (frm == null ? "" : frm.Name) + "." + dgv.Name + "\\" + userName;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                string v = CommonX.LoadReg(CommonX.strKeyFrmRoot, str_组, col.Name, "");
                if (v != "") col.Visible = v == "1";
                col.ReadOnly = col.ReadOnly || !is_可编辑;
            }
        }

        /// <summary>
        /// 当前操作员可否查看库存(库存列); 无 查看库存 设置时可以
        /// </summary>
        public static bool isCachesupper()
        {
            return ReadIniValue("Config", "SelectGoods", "ShowStock", "true") != "false";
        }

        /// <summary>
        /// 表格字体随窗口字体
        /// </summary>
        public static void Search_KeyWords(ref DevComponents.DotNetBar.Controls.DataGridViewX dgv, Font font)
        {
            dgv.DefaultCellStyle.Font = font;
        }
    }
}
