using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// 表格的工具按钮: 弹出菜单, 可显示/隐藏列, 可导出到 Excel 能打开的文件(CSV)
    /// </summary>
    public class dgvToolButton : DevComponents.DotNetBar.ButtonX
    {
        #region 属性
        /// <summary>
        /// 所服务的表格
        /// </summary>
        public DataGridView dgv_Using { get; set; }
        /// <summary>
        /// 导出文件的标题
        /// </summary>
        public string ExcelCaption { get; set; }
        /// <summary>
        /// 菜单中是否有导出
        /// </summary>
        public bool isToExcelAndPrint { get; set; }
        public ToolStripDropDownDirection menuLocation { get; set; }
        /// <summary>
        /// 不在菜单中出现的列名
        /// </summary>
        public string NoShowColumns { get; set; } = "";
        /// <summary>
        /// 导出时表前、表后的文字
        /// </summary>
        public string TheHeaderText { get; set; } = "";
        public string TheEndText { get; set; } = "";
        #endregion

        public dgvToolButton()
        {
        }

        public dgvToolButton(IContainer container) : this()
        {
            container.Add(this);
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (dgv_Using == null) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (DataGridViewColumn col in dgv_Using.Columns)
            {
                if (col.HeaderText == "" || (NoShowColumns ?? "").Contains(col.Name)) continue;
                DataGridViewColumn c = col;
                ToolStripMenuItem item = new ToolStripMenuItem(col.HeaderText) { Checked = col.Visible, CheckOnClick = true };
                item.CheckedChanged += (s, a) => c.Visible = item.Checked;
                menu.Items.Add(item);
            }
            if (isToExcelAndPrint)
            {
                menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add("导出到Excel", null, (s, a) => 导出());
            }
            menu.Show(this, new System.Drawing.Point(0, Height), menuLocation);
        }

        /// <summary>
        /// 把可见列写成 CSV 文件
        /// </summary>
        private void 导出()
        {
            SaveFileDialog dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = (ExcelCaption ?? "表格") + ".csv" };
            if (dlg.ShowDialog() != DialogResult.OK) return;
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ExcelCaption)) sb.AppendLine(ExcelCaption);
            if (!string.IsNullOrEmpty(TheHeaderText)) sb.AppendLine(TheHeaderText);
            foreach (DataGridViewColumn col in dgv_Using.Columns)
                if (col.Visible) sb.Append(csv(col.HeaderText)).Append(',');
            sb.AppendLine();
            foreach (DataGridViewRow row in dgv_Using.Rows)
            {
                foreach (DataGridViewColumn col in dgv_Using.Columns)
                    if (col.Visible) sb.Append(csv(System.Convert.ToString(row.Cells[col.Index].FormattedValue))).Append(',');
                sb.AppendLine();
            }
            if (!string.IsNullOrEmpty(TheEndText)) sb.AppendLine(TheEndText);
            File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.UTF8);
        }

        private static string csv(string s)
        {
            return "\"" + (s ?? "").Replace("\"", "\"\"") + "\"";
        }
    }
}
