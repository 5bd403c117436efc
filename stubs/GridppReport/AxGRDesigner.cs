// Stand-in for Grid++Report's report designer ActiveX control (AxgrdesLib.AxGRDesigner over grdesLib;
// commercial COM, cannot be obtained here). It edits only what the report stand-in (grproLib.GridppReport)
// holds: the layout boxes (place and size in cm, text), sections, parameters, detail-grid columns, groups,
// recordset fields and query, and the title. Parts: a toolbar (open, save, undo, redo, delete), an object
// explorer (tree of the report's objects), a property inspector (PropertyGrid on the chosen object) and a
// design surface showing the boxes (click selects, Ctrl+click adds to the selection). DoAction carries out
// the designer actions (edit, format, insert, the collection dialogs); PrepareInsertControl puts a new box
// below the last one and selects it. Open/save on the toolbar raise OpenReport/SaveReport; when the handler
// leaves DefaultAction true, open asks for a template file and save does nothing (the designer has no file).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using grdesLib;
using grproLib;

namespace grdesLib
{
    /// <summary>Designer actions, numbered as Grid++Report numbers them (only those the callers use).</summary>
    public enum GRDesignerAction
    {
        grdaEditUndo = 101, grdaEditRedo = 102, grdaEditCut = 103, grdaEditPaste = 104, grdaEditCopy = 105,
        grdaEditDelete = 106, grdaEditSelectAll = 107,
        grdaAutoSizeControl = 201, grdaAutoGenColumn = 202, grdaAutoGenField = 203,
        grdaReportPaperSetting = 301, grdaSetupDBQuery = 302, grdaReportParameterCollection = 303, grdaReportGroupCollection = 304,
        grdaReportColumnCollection = 305, grdaReportFieldCollection = 306, grdaReportColumnTitleLayout = 307,
        grdaInsertReportHeader = 401, grdaInsertReportFooter = 402, grdaInsertPageHeader = 403, grdaInsertPageFooter = 404,
        grdaInsertDetailGrid = 405, grdaInsertGroup = 406, grdaInsertField = 407, grdaInsertColumn = 408, grdaInsertParameter = 409,
        grdaFormatAlignLeft = 501, grdaFormatAlignRight = 502, grdaFormatAlignCenter = 503, grdaFormatAlignTop = 504,
        grdaFormatAlignMiddle = 505, grdaFormatAlignBottom = 506, grdaFormatAlignToGrid = 507,
        grdaFormatSizeSameWidth = 508, grdaFormatSizeSameHeight = 509, grdaFormatSizeSameBoth = 510, grdaFormatSizeToGrid = 511,
        grdaFormatSpaceEquallyVertical = 512, grdaFormatSpaceIncreaseVertical = 513, grdaFormatSpaceDecreaseVertical = 514,
        grdaFormatSpaceEquallyHorizontal = 515, grdaFormatSpaceIncreaseHorizontal = 516, grdaFormatSpaceDecreaseHorizontal = 517,
        grdaFormatSpaceRemoveHorizontal = 518, grdaFormatSpaceRemoveVertical = 519,
        grdaFormatOrderBringToFront = 520, grdaFormatOrderSendToBack = 521
    }
}

namespace AxgrdesLib
{
    public class AxGRDesigner : UserControl, ISupportInitialize
    {
        private const double px_每厘米 = 96 / 2.54;
        /// <summary>Design grid step, cm.</summary>
        public const double GridSize = 0.25;

        private readonly ToolStrip toolbar = new ToolStrip { Dock = DockStyle.Top };
        private readonly TreeView explorer = new TreeView { Dock = DockStyle.Left, Width = 180, HideSelection = false };
        private readonly PropertyGrid inspector = new PropertyGrid { Dock = DockStyle.Right, Width = 220, ToolbarVisible = false };
        private readonly Panel surface = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };
        private readonly Stack<string> undo = new Stack<string>(), redo = new Stack<string>();
        private List<IGRControl> clipboard = new List<IGRControl>();
        private bool showToolbar = true, showExplorer = true, showInspector = true, asFormUI, asNativeUI = true, explorerAtLeft = true;
        private GridppReport report;

        /// <summary>Selected layout boxes, first one is the reference for align and size.</summary>
        public List<IGRControl> Selection { get; } = new List<IGRControl>();

        public event EventHandler SaveReport;
        public event EventHandler OpenReport;

        public AxGRDesigner()
        {
            toolbar.Items.Add("打开", null, (s, e) => raise(OpenReport, default_打开));
            toolbar.Items.Add("保存", null, (s, e) => raise(SaveReport, null));
            toolbar.Items.Add("撤销", null, (s, e) => DoAction(GRDesignerAction.grdaEditUndo));
            toolbar.Items.Add("重复", null, (s, e) => DoAction(GRDesignerAction.grdaEditRedo));
            toolbar.Items.Add("删除", null, (s, e) => DoAction(GRDesignerAction.grdaEditDelete));
            explorer.AfterSelect += (s, e) => inspector.SelectedObject = e.Node.Tag;
            inspector.PropertyValueChanged += (s, e) => show_Surface();
            surface.MouseDown += (s, e) => { Selection.Clear(); show_Surface(); };
            Controls.Add(surface);
            Controls.Add(inspector);
            Controls.Add(explorer);
            Controls.Add(toolbar);
        }

        #region 属性
        /// <summary>State of the ActiveX control as the form's resources keep it.</summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>The report being designed.</summary>
        public GridppReport Report
        {
            get { return report; }
            set { report = value; Reload(); }
        }

        /// <summary>Set false in an OpenReport/SaveReport handler to skip the designer's own action.</summary>
        public bool DefaultAction { get; set; } = true;

        public bool ShowToolbar { get { return showToolbar; } set { toolbar.Visible = showToolbar = value; } }
        public bool ShowExplorer { get { return showExplorer; } set { explorer.Visible = showExplorer = value; } }
        public bool ShowInspector { get { return showInspector; } set { inspector.Visible = showInspector = value; } }

        /// <summary>Page view (white page) instead of the plain view.</summary>
        public bool AsFormUI { get { return asFormUI; } set { asFormUI = value; show_Surface(); } }

        /// <summary>Chinese captions in the explorer instead of English.</summary>
        public bool AsNativeUI { get { return asNativeUI; } set { asNativeUI = value; show_Explorer(); } }

        /// <summary>Explorer at the left (inspector at the right), or the other way round.</summary>
        public bool ExplorerAtLeft
        {
            get { return explorerAtLeft; }
            set
            {
                explorerAtLeft = value;
                explorer.Dock = value ? DockStyle.Left : DockStyle.Right;
                inspector.Dock = value ? DockStyle.Right : DockStyle.Left;
            }
        }
        #endregion

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows the report anew (after it was loaded or cleared); forgets selection and undo.</summary>
        public void Reload()
        {
            Selection.Clear();
            undo.Clear();
            redo.Clear();
            show_Explorer();
            show_Surface();
        }

        /// <summary>Commits an edit still open in the inspector to the report.</summary>
        public void Post()
        {
            if (inspector.ContainsFocus) surface.Focus();
        }

        /// <summary>Inserts a new box of that type (GRControlType number) below the last one, and selects it.</summary>
        public void PrepareInsertControl(short controlType)
        {
            if (report == null) return;
            GRControlType t = (GRControlType)controlType;
            begin_Change();
            double top = report.Controls.Count == 0 ? 0.5 : report.Controls.Max(c => c.Top + c.Height) + GridSize;
            IGRControl box = new IGRControl
            {
                ControlType = t, Name = new_Name(t.ToString().Substring(4)), Left = 0.5, Top = top,
                Width = t == GRControlType.grctLine ? 4 : 3, Height = t == GRControlType.grctLine ? 0 : 0.6
            };
            box.Text = t == GRControlType.grctStaticBox || t == GRControlType.grctMemoBox ? box.Name : "";
            report.Controls.Add(box);
            Selection.Clear();
            Selection.Add(box);
            changed();
        }

        /// <summary>Carries out a designer action on the report.</summary>
        public void DoAction(GRDesignerAction action)
        {
            if (report == null) return;
            List<IGRControl> sel = Selection.ToList();
            switch (action)
            {
                case GRDesignerAction.grdaEditUndo: step(undo, redo); return;
                case GRDesignerAction.grdaEditRedo: step(redo, undo); return;
                case GRDesignerAction.grdaEditCopy: clipboard = sel.Select(copy).ToList(); return;
                case GRDesignerAction.grdaEditSelectAll: Selection.Clear(); Selection.AddRange(report.Controls); show_Surface(); return;
                case GRDesignerAction.grdaReportPaperSetting:
                case GRDesignerAction.grdaSetupDBQuery:
                case GRDesignerAction.grdaReportParameterCollection:
                case GRDesignerAction.grdaReportGroupCollection:
                case GRDesignerAction.grdaReportColumnCollection:
                case GRDesignerAction.grdaReportFieldCollection:
                case GRDesignerAction.grdaReportColumnTitleLayout:
                    edit_Collection(action); return;
            }
            begin_Change();
            IGRControl a = sel.FirstOrDefault();
            switch (action)
            {
                case GRDesignerAction.grdaEditCut:
                    clipboard = sel.Select(copy).ToList();
                    report.Controls.RemoveAll(sel.Contains);
                    Selection.Clear();
                    break;
                case GRDesignerAction.grdaEditDelete: report.Controls.RemoveAll(sel.Contains); Selection.Clear(); break;
                case GRDesignerAction.grdaEditPaste:
                    Selection.Clear();
                    foreach (IGRControl c in clipboard.Select(copy))
                    {
                        c.Name = new_Name(c.ControlType.ToString().Substring(4));
                        c.Left += GridSize * 2;
                        c.Top += GridSize * 2;
                        report.Controls.Add(c);
                        Selection.Add(c);
                    }
                    break;
                case GRDesignerAction.grdaAutoSizeControl:
                    foreach (IGRControl c in sel.Where(c => c.Text != ""))
                    {
                        Size sz = TextRenderer.MeasureText(c.Text, Font);
                        c.Width = Math.Round(sz.Width / px_每厘米 + 0.2, 2);
                        c.Height = Math.Round(sz.Height / px_每厘米 + 0.1, 2);
                    }
                    break;
                case GRDesignerAction.grdaAutoGenField:
                    foreach (string f in select_Names(report.DetailGrid.Recordset.QuerySQL))
                        if (!report.DetailGrid.Recordset.Fields.Contains(f)) report.DetailGrid.Recordset.Fields.Add(f);
                    break;
                case GRDesignerAction.grdaAutoGenColumn:
                    foreach (string f in report.DetailGrid.Recordset.Fields)
                        if (report.DetailGrid.Columns[f] == null) report.DetailGrid.Columns.Add(f, f, 2.5);
                    break;
                case GRDesignerAction.grdaInsertPageHeader: add_Section("PageHeader", true); break;
                case GRDesignerAction.grdaInsertPageFooter: add_Section("PageFooter", true); break;
                case GRDesignerAction.grdaInsertReportHeader: add_Section("ReportHeader", false); break;
                case GRDesignerAction.grdaInsertReportFooter: add_Section("ReportFooter", false); break;
                case GRDesignerAction.grdaInsertDetailGrid: add_Section("DetailGrid", true); break;
                case GRDesignerAction.grdaInsertGroup: report.DetailGrid.Groups.Add(new_Name("Group", report.DetailGrid.Groups)); break;
                case GRDesignerAction.grdaInsertField: report.DetailGrid.Recordset.Fields.Add(new_Name("Field", report.DetailGrid.Recordset.Fields)); break;
                case GRDesignerAction.grdaInsertColumn:
                    string col = new_Name("Column", report.DetailGrid.Columns.Cast<IGRColumn>().Select(c => c.Name));
                    report.DetailGrid.Columns.Add(col, col, 2.5);
                    break;
                case GRDesignerAction.grdaInsertParameter:
                    report.Parameters.Add(new_Name("Parameter", report.Parameters.Cast<IGRParameter>().Select(p => p.Name)));
                    break;
                case GRDesignerAction.grdaFormatAlignLeft: sel.ForEach(c => c.Left = a.Left); break;
                case GRDesignerAction.grdaFormatAlignRight: sel.ForEach(c => c.Left = a.Left + a.Width - c.Width); break;
                case GRDesignerAction.grdaFormatAlignCenter: sel.ForEach(c => c.Left = a.Left + (a.Width - c.Width) / 2); break;
                case GRDesignerAction.grdaFormatAlignTop: sel.ForEach(c => c.Top = a.Top); break;
                case GRDesignerAction.grdaFormatAlignBottom: sel.ForEach(c => c.Top = a.Top + a.Height - c.Height); break;
                case GRDesignerAction.grdaFormatAlignMiddle: sel.ForEach(c => c.Top = a.Top + (a.Height - c.Height) / 2); break;
                case GRDesignerAction.grdaFormatAlignToGrid: sel.ForEach(c => { c.Left = to_Grid(c.Left); c.Top = to_Grid(c.Top); }); break;
                case GRDesignerAction.grdaFormatSizeSameWidth: sel.ForEach(c => c.Width = a.Width); break;
                case GRDesignerAction.grdaFormatSizeSameHeight: sel.ForEach(c => c.Height = a.Height); break;
                case GRDesignerAction.grdaFormatSizeSameBoth: sel.ForEach(c => { c.Width = a.Width; c.Height = a.Height; }); break;
                case GRDesignerAction.grdaFormatSizeToGrid: sel.ForEach(c => { c.Width = to_Grid(c.Width); c.Height = to_Grid(c.Height); }); break;
                case GRDesignerAction.grdaFormatSpaceEquallyHorizontal: space(sel, true, null); break;
                case GRDesignerAction.grdaFormatSpaceIncreaseHorizontal: space(sel, true, +1); break;
                case GRDesignerAction.grdaFormatSpaceDecreaseHorizontal: space(sel, true, -1); break;
                case GRDesignerAction.grdaFormatSpaceRemoveHorizontal: space(sel, true, 0); break;
                case GRDesignerAction.grdaFormatSpaceEquallyVertical: space(sel, false, null); break;
                case GRDesignerAction.grdaFormatSpaceIncreaseVertical: space(sel, false, +1); break;
                case GRDesignerAction.grdaFormatSpaceDecreaseVertical: space(sel, false, -1); break;
                case GRDesignerAction.grdaFormatSpaceRemoveVertical: space(sel, false, 0); break;
                case GRDesignerAction.grdaFormatOrderBringToFront: report.Controls.RemoveAll(sel.Contains); report.Controls.AddRange(sel); break;
                case GRDesignerAction.grdaFormatOrderSendToBack: report.Controls.RemoveAll(sel.Contains); report.Controls.InsertRange(0, sel); break;
            }
            changed();
        }

        #region 动作的实现
        private void raise(EventHandler handler, Action defaultAction)
        {
            DefaultAction = true;
            handler?.Invoke(this, EventArgs.Empty);
            if (DefaultAction) defaultAction?.Invoke();
        }

        private void default_打开()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Grid++Report 模板(*.grf)|*.grf" })
                if (report != null && dlg.ShowDialog() == DialogResult.OK && report.LoadFromFile(dlg.FileName))
                    Reload();
        }

        private void begin_Change()
        {
            undo.Push(report.SaveToStr());
            redo.Clear();
        }

        private void changed()
        {
            show_Explorer();
            show_Surface();
        }

        /// <summary>Undo or redo: the report goes back to the text on top of from; its present text goes onto to.</summary>
        private void step(Stack<string> from, Stack<string> to)
        {
            if (from.Count == 0) return;
            to.Push(report.SaveToStr());
            report.LoadFromStr(from.Pop());
            Selection.Clear();
            changed();
        }

        private static IGRControl copy(IGRControl c)
        {
            return new IGRControl { ControlType = c.ControlType, Name = c.Name, Left = c.Left, Top = c.Top, Width = c.Width, Height = c.Height, Text = c.Text };
        }

        private string new_Name(string prefix)
        {
            return new_Name(prefix, report.Controls.Select(c => c.Name));
        }

        private static string new_Name(string prefix, IEnumerable<string> used)
        {
            int n = 1;
            while (used.Contains(prefix + n)) n++;
            return prefix + n;
        }

        private void add_Section(string name, bool once)
        {
            if (!once || !report.Sections.Contains(name)) report.Sections.Add(name);
        }

        private static double to_Grid(double v)
        {
            return Math.Round(v / GridSize) * GridSize;
        }

        /// <summary>Spacing of the boxes in their left-to-right (top-to-bottom) order: step null = equal gaps, 0 = no gaps, ±1 = one grid step more/less each.</summary>
        private static void space(List<IGRControl> sel, bool horizontal, int? step)
        {
            Func<IGRControl, double> pos = c => horizontal ? c.Left : c.Top, size = c => horizontal ? c.Width : c.Height;
            Action<IGRControl, double> set = (c, v) => { if (horizontal) c.Left = v; else c.Top = v; };
            List<IGRControl> list = sel.OrderBy(pos).ToList();
            if (list.Count < 2) return;
            double gap = step == null ? (pos(list.Last()) + size(list.Last()) - pos(list[0]) - list.Sum(size)) / (list.Count - 1) : 0;
            for (int i = 1; i < list.Count; i++)
                if (step == null || step == 0) set(list[i], pos(list[i - 1]) + size(list[i - 1]) + gap);
                else set(list[i], Math.Max(0, pos(list[i]) + i * step.Value * GridSize));
        }

        /// <summary>Field names of a query's select list (alias, else the last name).</summary>
        private static List<string> select_Names(string sql)
        {
            List<string> names = new List<string>();
            Match m = Regex.Match(sql ?? "", @"^\s*select\s+(?:distinct\s+)?(.*?)\s+from\s", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success) return names;
            int depth = 0, start = 0;
            string list = m.Groups[1].Value + ",";
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == '(') depth++;
                else if (list[i] == ')') depth--;
                else if (list[i] == ',' && depth == 0)
                {
                    string item = list.Substring(start, i - start).Trim();
                    start = i + 1;
                    Match alias = Regex.Match(item, @"(?:\bas\s+|\s|\.|^)\[?([^\s\[\].]+?)\]?$", RegexOptions.IgnoreCase);
                    string name = alias.Success ? alias.Groups[1].Value.Trim('\'', '"') : item;
                    if (name != "*" && name != "") names.Add(name);
                }
            }
            return names;
        }
        #endregion

        #region 集合对话框
        /// <summary>Shows the collection (or setting) an action names in a grid; on OK it goes back into the report.</summary>
        private void edit_Collection(GRDesignerAction action)
        {
            IGRDetailGrid grid = report.DetailGrid;
            DataTable dt = new DataTable();
            string title;
            switch (action)
            {
                case GRDesignerAction.grdaReportPaperSetting: title = "页面设置"; table(dt, "标题").Rows.Add(report.Title); break;
                case GRDesignerAction.grdaSetupDBQuery: title = "数据库查询"; table(dt, "查询SQL").Rows.Add(grid.Recordset.QuerySQL); break;
                case GRDesignerAction.grdaReportParameterCollection:
                    title = "参数集合";
                    table(dt, "名称", "值");
                    foreach (IGRParameter p in report.Parameters) dt.Rows.Add(p.Name, p.AsString);
                    break;
                case GRDesignerAction.grdaReportGroupCollection: title = "页面组集合"; rows(table(dt, "名称"), grid.Groups); break;
                case GRDesignerAction.grdaReportFieldCollection: title = "字段集合"; rows(table(dt, "名称"), grid.Recordset.Fields); break;
                default:
                    title = action == GRDesignerAction.grdaReportColumnCollection ? "列集合" : "列标题排版设置";
                    table(dt, "名称", "标题", "宽度");
                    foreach (IGRColumn c in grid.Columns) dt.Rows.Add(c.Name, c.Title, c.Width.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    break;
            }
            bool fixedRows = action == GRDesignerAction.grdaReportPaperSetting || action == GRDesignerAction.grdaSetupDBQuery
                || action == GRDesignerAction.grdaReportColumnTitleLayout;
            using (GRCollectionDialog dlg = new GRCollectionDialog(title, dt, fixedRows))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                begin_Change();
                List<DataRow> list = dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Convert.ToString(r[0]) != "").ToList();
                switch (action)
                {
                    case GRDesignerAction.grdaReportPaperSetting: report.Title = Convert.ToString(dt.Rows[0][0]); break;
                    case GRDesignerAction.grdaSetupDBQuery: grid.Recordset.QuerySQL = Convert.ToString(dt.Rows[0][0]); break;
                    case GRDesignerAction.grdaReportParameterCollection:
                        report.Parameters.Clear();
                        list.ForEach(r => report.Parameters.Add(r[0].ToString()).Value = Convert.ToString(r[1]));
                        break;
                    case GRDesignerAction.grdaReportGroupCollection: grid.Groups.Clear(); grid.Groups.AddRange(list.Select(r => r[0].ToString())); break;
                    case GRDesignerAction.grdaReportFieldCollection: grid.Recordset.Fields.Clear(); grid.Recordset.Fields.AddRange(list.Select(r => r[0].ToString())); break;
                    default:
                        grid.Columns.Clear();
                        foreach (DataRow r in list)
                        {
                            double w;
                            grid.Columns.Add(r[0].ToString(), Convert.ToString(r[1]),
                                double.TryParse(Convert.ToString(r[2]), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out w) ? w : 2.5);
                        }
                        break;
                }
                changed();
            }
        }

        private static DataTable table(DataTable dt, params string[] columns)
        {
            foreach (string c in columns)
                if (!dt.Columns.Contains(c)) dt.Columns.Add(c);
            return dt;
        }

        private static void rows(DataTable dt, IEnumerable<string> values)
        {
            foreach (string v in values) dt.Rows.Add(v);
        }
        #endregion

        #region 显示
        private void show_Explorer()
        {
            explorer.Nodes.Clear();
            if (report == null) return;
            Func<string, string, string> t = (zh, en) => asNativeUI ? zh : en;
            TreeNode root = explorer.Nodes.Add(t("报表", "Report") + " " + report.Title);
            root.Tag = report;
            TreeNode n = root.Nodes.Add(t("参数", "Parameters"));
            foreach (IGRParameter p in report.Parameters) n.Nodes.Add(p.Name).Tag = p;
            n = root.Nodes.Add(t("节", "Sections"));
            foreach (string s in report.Sections) n.Nodes.Add(s);
            n = root.Nodes.Add(t("明细网格", "DetailGrid"));
            TreeNode sub = n.Nodes.Add(t("列", "Columns"));
            foreach (IGRColumn c in report.DetailGrid.Columns) sub.Nodes.Add(c.Name).Tag = c;
            sub = n.Nodes.Add(t("分组", "Groups"));
            foreach (string g in report.DetailGrid.Groups) sub.Nodes.Add(g);
            sub = n.Nodes.Add(t("字段", "Fields"));
            foreach (string f in report.DetailGrid.Recordset.Fields) sub.Nodes.Add(f);
            n = root.Nodes.Add(t("部件框", "Controls"));
            foreach (IGRControl c in report.Controls) n.Nodes.Add(c.Name).Tag = c;
            root.ExpandAll();
        }

        private void show_Surface()
        {
            surface.SuspendLayout();
            surface.Controls.Clear();
            surface.BackColor = asFormUI ? Color.White : SystemColors.AppWorkspace;
            if (report != null)
                for (int i = report.Controls.Count - 1; i >= 0; i--)
                {
                    IGRControl c = report.Controls[i];
                    Label box = new Label
                    {
                        Text = c.Text, Tag = c, BorderStyle = BorderStyle.FixedSingle, AutoSize = false,
                        Location = new Point((int)(c.Left * px_每厘米), (int)(c.Top * px_每厘米)),
                        Size = new Size(Math.Max(2, (int)(c.Width * px_每厘米)), Math.Max(2, (int)(c.Height * px_每厘米))),
                        BackColor = Selection.Contains(c) ? SystemColors.Highlight : Color.WhiteSmoke
                    };
                    box.MouseDown += (s, e) =>
                    {
                        if ((ModifierKeys & Keys.Control) == 0) Selection.Clear();
                        if (!Selection.Remove(c)) Selection.Add(c);
                        inspector.SelectedObject = c;
                        show_Surface();
                    };
                    surface.Controls.Add(box);
                }
            surface.ResumeLayout();
        }
        #endregion
    }

    /// <summary>Grid dialog on one collection of the report.</summary>
    public class GRCollectionDialog : Form
    {
        public readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill };
        public readonly Button btn_Ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
        public readonly Button btn_Cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };

        public GRCollectionDialog(string title, DataTable dt, bool fixedRows)
        {
            Text = title;
            Size = new Size(480, 320);
            StartPosition = FormStartPosition.CenterParent;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = !fixedRows;
            grid.DataSource = dt;
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            bottom.Controls.Add(btn_Ok);
            bottom.Controls.Add(btn_Cancel);
            Controls.Add(grid);
            Controls.Add(bottom);
            AcceptButton = btn_Ok;
            CancelButton = btn_Cancel;
            btn_Ok.Click += (s, e) => { grid.EndEdit(); BindingContext[dt].EndCurrentEdit(); };
        }
    }
}
