// Stand-in for Grid++Report (grproLib, a commercial COM report engine that cannot be obtained here).
// Written from the callers in src/: a report keeps its template in a plain text file (LoadFromFile /
// SaveToFile: title, query, parameters, detail-grid columns), its parameter values, its columns, the
// detail rows and the tables printed after them (a sub-report's rows); GRDisplayViewer shows the rows
// in a grid; Print sends a copy of the filled report to the stand-in printer GRPrinter, which keeps
// the last printed report for whoever wants to read it.
// For the designer stand-in (AxgrdesLib.AxGRDesigner) the report also keeps its sections, its layout
// boxes (type, name, place and size in cm, text), the detail grid's groups and the recordset's fields.
// No layout or printing engine. Grid++Report's interfaces are plain classes here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace grproLib
{
    /// <summary>Column print adapt methods, under the names the callers use.</summary>
    public enum GRColumnPrintAdaptMethod
    {
        adaptByWidth,
        adaptByScale
    }

    /// <summary>Layout box types, numbered as Grid++Report numbers them.</summary>
    public enum GRControlType
    {
        grctStaticBox = 1, grctShapeBox = 2, grctSystemVarBox = 3, grctFieldBox = 4, grctSummaryBox = 5,
        grctRichTextBox = 6, grctPictureBox = 7, grctMemoBox = 8, grctSubReport = 9, grctLine = 10
    }

    public interface GridppReport
    {
        string Title { get; set; }
        IGRParameters Parameters { get; }
        IGRDetailGrid DetailGrid { get; }
        /// <summary>Sections in order: PageHeader, ReportHeader, DetailGrid, ReportFooter, PageFooter.</summary>
        List<string> Sections { get; }
        /// <summary>Layout boxes, back to front.</summary>
        List<IGRControl> Controls { get; }
        /// <summary>Tables printed after the detail grid (a sub-report's rows, e.g. a list of bill numbers).</summary>
        List<DataTable> SubTables { get; }
        bool LoadFromFile(string FileName);
        void SaveToFile(string FileName);
        bool LoadFromStr(string Data);
        string SaveToStr();
        void Clear();
        IGRParameter ParameterByName(string Name);
        IGRControl ControlByName(string Name);
        void Print(bool ShowPrintDialog);
    }

    public class GridppReportClass : GridppReport
    {
        public string Title { get; set; } = "";
        public IGRParameters Parameters { get; } = new IGRParameters();
        public IGRDetailGrid DetailGrid { get; private set; } = new IGRDetailGrid();

        public List<string> Sections { get; } = new List<string>();
        public List<IGRControl> Controls { get; } = new List<IGRControl>();
        public List<DataTable> SubTables { get; } = new List<DataTable>();

        public bool LoadFromFile(string FileName)
        {
            if (!File.Exists(FileName)) return false;
            return LoadFromStr(File.ReadAllText(FileName, Encoding.UTF8));
        }

        public void SaveToFile(string FileName)
        {
            File.WriteAllText(FileName, SaveToStr(), new UTF8Encoding(false));
        }

        /// <summary>Template format, one item a line: Title=…, QuerySQL=…, Parameter=name[|value], Column=name|title|width(cm),
        /// Section=name, Group=name, Field=name, Control=type|name|left|top|width|height|text (cm).</summary>
        public bool LoadFromStr(string Data)
        {
            Clear();
            foreach (string line in Data.Split('\n'))
            {
                int i = line.IndexOf('=');
                if (line.StartsWith(";") || i < 0) continue;
                string key = line.Substring(0, i).Trim(), value = line.Substring(i + 1).TrimEnd('\r');
                string[] parts = value.Split('|');
                if (key == "Title") Title = value;
                else if (key == "QuerySQL") DetailGrid.Recordset.QuerySQL = value;
                else if (key == "Parameter") Parameters.Add(parts[0]).Value = parts.Length > 1 ? parts[1] : "";
                else if (key == "Column")
                    DetailGrid.Columns.Add(parts[0], parts.Length > 1 ? parts[1] : parts[0], parts.Length > 2 ? num(parts[2]) : 2.5);
                else if (key == "Section") Sections.Add(value);
                else if (key == "Group") DetailGrid.Groups.Add(value);
                else if (key == "Field") DetailGrid.Recordset.Fields.Add(value);
                else if (key == "Control" && parts.Length >= 7)
                    Controls.Add(new IGRControl
                    {
                        ControlType = (GRControlType)int.Parse(parts[0]), Name = parts[1], Left = num(parts[2]), Top = num(parts[3]),
                        Width = num(parts[4]), Height = num(parts[5]), Text = string.Join("|", parts, 6, parts.Length - 6)
                    });
            }
            return true;
        }

        public string SaveToStr()
        {
            StringBuilder sb = new StringBuilder("; Grid++Report stand-in template\n");
            sb.Append("Title=").Append(Title).Append('\n');
            if (DetailGrid.Recordset.QuerySQL != "") sb.Append("QuerySQL=").Append(DetailGrid.Recordset.QuerySQL).Append('\n');
            foreach (IGRParameter p in Parameters) sb.Append("Parameter=").Append(p.Name).Append('|').Append(p.AsString).Append('\n');
            foreach (IGRColumn c in DetailGrid.Columns)
                sb.Append("Column=").Append(c.Name).Append('|').Append(c.Title).Append('|').Append(str(c.Width)).Append('\n');
            foreach (string n in Sections) sb.Append("Section=").Append(n).Append('\n');
            foreach (string n in DetailGrid.Groups) sb.Append("Group=").Append(n).Append('\n');
            foreach (string n in DetailGrid.Recordset.Fields) sb.Append("Field=").Append(n).Append('\n');
            foreach (IGRControl c in Controls)
                sb.Append("Control=").Append((int)c.ControlType).Append('|').Append(c.Name).Append('|').Append(str(c.Left)).Append('|')
                  .Append(str(c.Top)).Append('|').Append(str(c.Width)).Append('|').Append(str(c.Height)).Append('|').Append(c.Text).Append('\n');
            return sb.ToString();
        }

        private static double num(string s) { return double.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }
        private static string str(double d) { return d.ToString(System.Globalization.CultureInfo.InvariantCulture); }

        public void Clear()
        {
            Title = "";
            Parameters.Clear();
            DetailGrid = new IGRDetailGrid();
            Sections.Clear();
            Controls.Clear();
            SubTables.Clear();
        }

        public IGRParameter ParameterByName(string Name)
        {
            return Parameters[Name];
        }

        /// <summary>The layout box of that name, or null.</summary>
        public IGRControl ControlByName(string Name)
        {
            return Controls.FirstOrDefault(c => c.Name == Name);
        }

        /// <summary>Sends the filled report to the stand-in printer.</summary>
        public void Print(bool ShowPrintDialog)
        {
            GRPrinter.Print(this);
        }
    }

    public class IGRParameter
    {
        public string Name { get; set; }
        public object Value { get; set; } = "";
        public bool Visible { get; set; } = true;
        public string AsString { get { return Convert.ToString(Value); } set { Value = value; } }
    }

    public class IGRParameters : IEnumerable
    {
        private readonly List<IGRParameter> list = new List<IGRParameter>();

        /// <summary>The parameter of that name, or null.</summary>
        public IGRParameter this[string name] { get { return list.FirstOrDefault(p => p.Name == name); } }
        public int Count { get { return list.Count; } }

        public IGRParameter Add(string name)
        {
            IGRParameter p = this[name];
            if (p == null) list.Add(p = new IGRParameter { Name = name });
            return p;
        }

        public void Clear() { list.Clear(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class IGRColumn
    {
        public string Name { get; set; }
        public string Title { get; set; }
        /// <summary>Width in cm.</summary>
        public double Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class IGRColumns : IEnumerable
    {
        private readonly List<IGRColumn> list = new List<IGRColumn>();

        /// <summary>The column of that name (or index), or null.</summary>
        public IGRColumn this[object index]
        {
            get { return index is int ? list[(int)index] : list.FirstOrDefault(c => c.Name == Convert.ToString(index)); }
        }
        public int Count { get { return list.Count; } }

        public IGRColumn Add(string name, string title, double width)
        {
            IGRColumn c = new IGRColumn { Name = name, Title = title, Width = width };
            list.Add(c);
            return c;
        }

        public void Clear() { list.Clear(); }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A layout box: its place and size in cm, and its text.</summary>
    public class IGRControl
    {
        public GRControlType ControlType { get; set; }
        public string Name { get; set; }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public string Text { get; set; } = "";
        /// <summary>The box as a static box (null when it is another type).</summary>
        public IGRControl AsStaticBox { get { return ControlType == GRControlType.grctStaticBox ? this : null; } }
    }

    /// <summary>The detail data: the query text and the fetched rows.</summary>
    public class IGRRecordset
    {
        public string ConnectionString { get; set; } = "";
        public string QuerySQL { get; set; } = "";
        /// <summary>Field names defined for the recordset.</summary>
        public List<string> Fields { get; } = new List<string>();
        public DataTable Table { get; set; } = new DataTable();
    }

    public class IGRDetailGrid
    {
        public IGRColumns Columns { get; } = new IGRColumns();
        public IGRRecordset Recordset { get; } = new IGRRecordset();
        /// <summary>Group names.</summary>
        public List<string> Groups { get; } = new List<string>();
        public GRColumnPrintAdaptMethod PrintAdaptMethod { get; set; } = GRColumnPrintAdaptMethod.adaptByScale;
    }

    /// <summary>A printed copy of a report, as the stand-in printer keeps it.</summary>
    public class GRPrintedReport
    {
        public string Title;
        public Dictionary<string, string> Parameters = new Dictionary<string, string>();
        public List<IGRColumn> Columns = new List<IGRColumn>();
        public DataTable Rows;
        public List<DataTable> SubTables = new List<DataTable>();
        public GRColumnPrintAdaptMethod PrintAdaptMethod;
    }

    /// <summary>Stand-in printer: keeps the last printed report and counts the prints.</summary>
    public static class GRPrinter
    {
        public static GRPrintedReport LastPrinted { get; private set; }
        public static int PrintCount { get; private set; }

        public static void Print(GridppReport report)
        {
            GRPrintedReport copy = new GRPrintedReport
            {
                Title = report.Title,
                Rows = report.DetailGrid.Recordset.Table.Copy(),
                PrintAdaptMethod = report.DetailGrid.PrintAdaptMethod
            };
            foreach (IGRParameter p in report.Parameters)
                if (p.Visible) copy.Parameters[p.Name] = p.AsString;
            foreach (IGRColumn c in report.DetailGrid.Columns)
                copy.Columns.Add(new IGRColumn { Name = c.Name, Title = c.Title, Width = c.Width, Visible = c.Visible });
            foreach (DataTable t in report.SubTables) copy.SubTables.Add(t.Copy());
            LastPrinted = copy;
            PrintCount++;
        }
    }
}
