// Stand-in for Grid++Report (grproLib, a commercial COM report engine that cannot be obtained here).
// Written from the callers in src/: a report keeps its template in a plain text file (LoadFromFile /
// SaveToFile: title, query, parameters, detail-grid columns), its parameter values, its columns and
// the detail rows; GRDisplayViewer shows the rows in a grid; Print sends a copy of the filled report
// to the stand-in printer GRPrinter, which keeps the last printed report for whoever wants to read it.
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

    public interface GridppReport
    {
        string Title { get; set; }
        IGRParameters Parameters { get; }
        IGRDetailGrid DetailGrid { get; }
        bool LoadFromFile(string FileName);
        void SaveToFile(string FileName);
        void Clear();
        IGRParameter ParameterByName(string Name);
        void Print(bool ShowPrintDialog);
    }

    public class GridppReportClass : GridppReport
    {
        public string Title { get; set; } = "";
        public IGRParameters Parameters { get; } = new IGRParameters();
        public IGRDetailGrid DetailGrid { get; private set; } = new IGRDetailGrid();

        /// <summary>Template format, one item a line: Title=…, QuerySQL=…, Parameter=name[|value], Column=name|title|width(cm).</summary>
        public bool LoadFromFile(string FileName)
        {
            if (!File.Exists(FileName)) return false;
            Clear();
            foreach (string line in File.ReadAllLines(FileName, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                if (line.StartsWith(";") || i < 0) continue;
                string key = line.Substring(0, i).Trim(), value = line.Substring(i + 1);
                string[] parts = value.Split('|');
                if (key == "Title") Title = value;
                else if (key == "QuerySQL") DetailGrid.Recordset.QuerySQL = value;
                else if (key == "Parameter") Parameters.Add(parts[0]).Value = parts.Length > 1 ? parts[1] : "";
                else if (key == "Column")
                    DetailGrid.Columns.Add(parts[0], parts.Length > 1 ? parts[1] : parts[0], parts.Length > 2 ? double.Parse(parts[2], System.Globalization.CultureInfo.InvariantCulture) : 2.5);
            }
            return true;
        }

        public void SaveToFile(string FileName)
        {
            StringBuilder sb = new StringBuilder("; Grid++Report stand-in template\n");
            sb.Append("Title=").Append(Title).Append('\n');
            if (DetailGrid.Recordset.QuerySQL != "") sb.Append("QuerySQL=").Append(DetailGrid.Recordset.QuerySQL).Append('\n');
            foreach (IGRParameter p in Parameters) sb.Append("Parameter=").Append(p.Name).Append('\n');
            foreach (IGRColumn c in DetailGrid.Columns)
                sb.Append("Column=").Append(c.Name).Append('|').Append(c.Title).Append('|')
                  .Append(c.Width.ToString(System.Globalization.CultureInfo.InvariantCulture)).Append('\n');
            File.WriteAllText(FileName, sb.ToString(), new UTF8Encoding(false));
        }

        public void Clear()
        {
            Title = "";
            Parameters.Clear();
            DetailGrid = new IGRDetailGrid();
        }

        public IGRParameter ParameterByName(string Name)
        {
            return Parameters[Name];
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

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>The detail data: the query text and the fetched rows.</summary>
    public class IGRRecordset
    {
        public string ConnectionString { get; set; } = "";
        public string QuerySQL { get; set; } = "";
        public DataTable Table { get; set; } = new DataTable();
    }

    public class IGRDetailGrid
    {
        public IGRColumns Columns { get; } = new IGRColumns();
        public IGRRecordset Recordset { get; } = new IGRRecordset();
        public GRColumnPrintAdaptMethod PrintAdaptMethod { get; set; } = GRColumnPrintAdaptMethod.adaptByScale;
    }

    /// <summary>A printed copy of a report, as the stand-in printer keeps it.</summary>
    public class GRPrintedReport
    {
        public string Title;
        public Dictionary<string, string> Parameters = new Dictionary<string, string>();
        public List<IGRColumn> Columns = new List<IGRColumn>();
        public DataTable Rows;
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
            LastPrinted = copy;
            PrintCount++;
        }
    }
}
