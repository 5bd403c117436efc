using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Common;
using Frame.Database;
using grproLib;

namespace Frame
{
    /// <summary>
    /// 打印/预览窗体: 按报表名从报表文件夹读模板, 取数(SQL、条件、DataTable)并填参数, 然后预览、直接打印或打开模板设计
    /// </summary>
    public partial class Frm_PrintBase : FrmBaseDialog
    {
        #region 字段
        /// <summary>
        /// 报表(模板和数据)
        /// </summary>
        public GridppReport _GridppReport = new GridppReportClass();
        /// <summary>
        /// 模板文件
        /// </summary>
        public string str_报表文件 = "";
        /// <summary>
        /// 第二个名称: 表名(没有条件、SQL 和 DataTable 时从它取数), 或单号、标题
        /// </summary>
        public string str_表名 = "";
        public printType prType;
        private string str_条件 = "";
        private string str_SQL = "";
        private DataTable dt_数据;
        private string str_冻结列 = "";
        private int int_最少行数;
        /// <summary>
        /// 报表(装模板、按页取数)
        /// </summary>
        public ucGridReport ucGridReport1;
        /// <summary>
        /// 报表的公共参数
        /// </summary>
        public Common.Class.PublicParameters Parameter;
        /// <summary>
        /// 是否打印 POS 小票
        /// </summary>
        public bool IsPOSPrint;
        #endregion

        public Frm_PrintBase()
        {
            InitializeComponent();
            ucGridReport1 = new ucGridReport(this);
            Parameter = new Common.Class.PublicParameters(_GridppReport);
        }

        public Frm_PrintBase(string str_报表名, string str_表名, printType prType) : this()
        {
            this.str_表名 = str_表名 ?? "";
            this.prType = prType;
            str_报表文件 = Path.Combine(global_Set.ReportPath, str_报表名 + ".grf");
            if (!_GridppReport.LoadFromFile(str_报表文件))
                _GridppReport.Title = str_报表名;
        }

        #region 取数
        /// <summary>
        /// 取数的 SQL; select 后的 **全部** 之类占位符表示全部列. 有几个结果集时第一个(单据头)的第一行填还空着的参数, 第二个是明细; 之后只有一行的结果集填(也改)参数, 多行的作为附表(如附单号表)
        /// </summary>
        public void fill_From_SQL(string sql) { str_SQL = Regex.Replace(sql, @"(?<=\bselect\s+)\*\*[^*\s]*\*+", "*", RegexOptions.IgnoreCase); }

        public void fill_From_DataTable(DataTable dt) { Curr_Table = dt; }

        /// <summary>
        /// 报表的明细数据
        /// </summary>
        public DataTable Curr_Table
        {
            get { return dt_数据 ?? _GridppReport.DetailGrid.Recordset.Table; }
            set { dt_数据 = value; }
        }

        /// <summary>
        /// 筛选条件: WHERE 条件、以 and/or 开头的追加条件, 或整句 SELECT
        /// </summary>
        public void SetSql(string filtersql) { str_条件 = filtersql ?? ""; }

        public void setBillCondition(string cond) { SetSql(cond); }

        /// <summary>
        /// 取数用的 SQL: 模板的查询(没有时为第二个名称的表)加上条件
        /// </summary>
        public string get_SQL()
        {
            if (str_SQL != "") return str_SQL;
            string cond = str_条件.Trim();
            if (cond.StartsWith("select", StringComparison.OrdinalIgnoreCase)) return cond;
            string sql = _GridppReport.DetailGrid.Recordset.QuerySQL;
            if (sql == "" && str_表名 != "") sql = "select * from " + str_表名;
            if (sql == "" || cond == "") return sql;
            bool has_where = Regex.IsMatch(sql, @"\bwhere\b", RegexOptions.IgnoreCase);
            if (Regex.IsMatch(cond, @"^(and|or)\b", RegexOptions.IgnoreCase))
                return sql + (has_where ? " " : " where 1=1 ") + cond;
            return sql + (has_where ? " and " : " where ") + cond;
        }

        /// <summary>
        /// 取数到报表
        /// </summary>
        public void fill_报表()
        {
            string sql = get_SQL();
            if (dt_数据 != null)
                _GridppReport.DetailGrid.Recordset.Table = dt_数据;
            else if (sql != "")
            {
                DataSet ds = base_db.dbFunction.GetDataSet(sql);
                int detail = ds.Tables.Count > 1 ? 1 : 0;
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    DataTable t = ds.Tables[i];
                    if (i == detail || t.Rows.Count == 0) continue;
                    if (i > 0 && t.Rows.Count > 1)
                        _GridppReport.SubTables.Add(t);
                    else
                        foreach (DataColumn col in t.Columns)
                            if (i > 0 || _GridppReport.ParameterByName(col.ColumnName) == null || _GridppReport.ParameterByName(col.ColumnName).AsString == "")
                                Set_Parameter(col.ColumnName, t.Rows[0][col]);
                }
                _GridppReport.DetailGrid.Recordset.Table = ds.Tables[detail];
            }
            DataTable dt = _GridppReport.DetailGrid.Recordset.Table;
            while (dt.Rows.Count < int_最少行数)
                dt.Rows.Add(dt.NewRow());
        }

        /// <summary>
        /// 取数后明细不足 int_行数 行时补空行
        /// </summary>
        public void Check_AddNullRows(string str_列名, int int_行数)
        {
            int_最少行数 = int_行数;
        }
        #endregion

        #region 参数
        /// <summary>
        /// 设参数的值(模板里没有时加上)
        /// </summary>
        public void Set_Parameter(string name, object value)
        {
            _GridppReport.Parameters.Add(name).Value = value == null ? "" : value;
        }

        public void SetTextValue(string name, object value) { Set_Parameter(name, value); }
        public void addField(string name, string value) { Set_Parameter(name, value); }
        public void MySetparameterValue(string name, object value) { Set_Parameter(name, value); }

        /// <summary>
        /// 单据号码(参数"单据号码")
        /// </summary>
        public string MyBillNo
        {
            get { IGRParameter p = _GridppReport.ParameterByName("单据号码"); return p == null ? "" : p.AsString; }
        }

        /// <summary>
        /// 半成品数据(XML: NewDataSet 下的各个元素)的每一项作为参数
        /// </summary>
        public void MySetXMLData(string xml)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(xml));
            foreach (DataTable dt in ds.Tables)
                foreach (DataRow row in dt.Rows)
                    foreach (DataColumn col in dt.Columns)
                        if (row[col] != DBNull.Value) Set_Parameter(col.ColumnName, row[col]);
        }

        public void setFieldVisible(string name, bool visible)
        {
            IGRParameter p = _GridppReport.ParameterByName(name);
            if (p != null) p.Visible = visible;
        }
        #endregion

        #region 显示 打印 设计
        public bool Is_显示工具条
        {
            get { return panel_工具条.Visible; }
            set { panel_工具条.Visible = value; }
        }

        /// <summary>
        /// 冻结到此列(含)为止的各列
        /// </summary>
        public void D_冻结列(string str_列名, bool is_冻结)
        {
            str_冻结列 = is_冻结 ? str_列名 : "";
        }

        /// <summary>
        /// 按打印方式显示: 预览、直接打印或设计
        /// </summary>
        public void PrintPrintSettings()
        {
            ShowDialog();
        }

        /// <summary>
        /// 把填好的报表送打印机
        /// </summary>
        public void Print()
        {
            _GridppReport.Print(false);
        }

        private void Frm_PrintBase_Load(object sender, EventArgs e)
        {
            fill_报表();
            refresh_界面();
            foreach (DataTable t in _GridppReport.SubTables)
            {
                DataGridView grid = new DataGridView { Dock = DockStyle.Bottom, Height = 120, DataSource = t, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
                panel_Main.Controls.Add(grid);
                panel_Main.Controls.SetChildIndex(grid, 1);   // 附表在明细下面
            }
        }

        private void Frm_PrintBase_Shown(object sender, EventArgs e)
        {
            if (prType == printType.prType_直接打印)
            {
                Print();
                DialogResult = DialogResult.OK;
            }
        }

        private void refresh_界面()
        {
            lb_Caption.Text = Text = (_GridppReport.Title == "" ? Path.GetFileNameWithoutExtension(str_报表文件) : _GridppReport.Title)
                + (prType == printType.prType_设计 ? " - 设计" : "");
            string s = "";
            foreach (IGRParameter p in _GridppReport.Parameters)
                if (p.Visible) s += p.Name + "：" + p.AsString + "    ";
            lb_参数.Text = s;
            btn_Ok.Visible = btn_打印.Visible = prType != printType.prType_预览_不打印;
            btn_Ok.Text = prType == printType.prType_设计 ? "保存模板" : "打印(&P)";
            grid_view.Report = _GridppReport;
            grid_view.Start();
            bool is_冻结 = str_冻结列 != "";
            foreach (DataGridViewColumn col in grid_view.Columns)
            {
                col.Frozen = is_冻结;
                if (col.Name == str_冻结列) is_冻结 = false;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (prType == printType.prType_设计)
                _GridppReport.SaveToFile(str_报表文件);
            else
                Print();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void btn_设计_Click(object sender, EventArgs e)
        {
            prType = printType.prType_设计;
            refresh_界面();
        }
        #endregion
    }
}
