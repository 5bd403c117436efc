// Stand-in for Grid++Report's display viewer control (grproLib, commercial, cannot be obtained here).
// Shows the detail rows of its report in a read-only grid: the report's visible columns with their
// titles and widths (cm), or every field when the report has no columns; Refresh() shows it anew.
using System.Data;
using System.Windows.Forms;

namespace grproLib
{
    public class GRDisplayViewer : DataGridView
    {
        private const double px_每厘米 = 96 / 2.54;

        public GRDisplayViewer()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AutoGenerateColumns = false;
            RowHeadersVisible = false;
        }

        public GridppReport Report { get; set; }

        /// <summary>Shows the report's rows.</summary>
        public void Start()
        {
            Columns.Clear();
            if (Report == null) return;
            DataTable dt = Report.DetailGrid.Recordset.Table;
            if (Report.DetailGrid.Columns.Count == 0)
                foreach (DataColumn dc in dt.Columns)
                    Report.DetailGrid.Columns.Add(dc.ColumnName, dc.ColumnName, 2.5);
            foreach (IGRColumn c in Report.DetailGrid.Columns)
            {
                if (!c.Visible) continue;
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn { Name = c.Name, HeaderText = c.Title, DataPropertyName = c.Name };
                Columns.Add(col);
            }
            DataSource = dt;
            set_Widths();
        }

        public override void Refresh()
        {
            set_Widths();
            base.Refresh();
        }

        private void set_Widths()
        {
            if (Report == null) return;
            foreach (DataGridViewColumn col in Columns)
            {
                IGRColumn c = Report.DetailGrid.Columns[col.Name];
                if (c != null) col.Width = System.Math.Max(2, (int)(c.Width * px_每厘米));
            }
        }
    }
}
