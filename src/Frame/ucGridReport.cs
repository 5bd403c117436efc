using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using grproLib;
using KFModel;
using Parameters;

namespace Frame
{
    /// <summary>
    /// 打印窗体里的报表: 装模板文件, 按查询名取几张单据的明细(每张一页), 把各页放进报表
    /// </summary>
    public class ucGridReport
    {
        private readonly Frm_PrintBase _窗体;
        /// <summary>
        /// 模板没装上
        /// </summary>
        public bool loading_error;

        public ucGridReport(Frm_PrintBase form)
        {
            _窗体 = form;
        }

        /// <summary>
        /// 装模板(已设的参数值保留); 文件不在时 loading_error
        /// </summary>
        public void LoadReportFile(string file)
        {
            file = file.Trim('"').Replace('\\', Path.DirectorySeparatorChar);
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (IGRParameter p in _窗体._GridppReport.Parameters) values[p.Name] = p.Value;
            loading_error = !_窗体._GridppReport.LoadFromFile(file);
            if (loading_error) return;
            _窗体.str_报表文件 = file;
            foreach (KeyValuePair<string, object> kv in values) _窗体.Set_Parameter(kv.Key, kv.Value);
        }

        /// <summary>
        /// 按权限管理的报表格式(.dll)装同名的 .grp 模板
        /// </summary>
        public void LoadRightManageReportFile(string dir, string type, string format)
        {
            LoadReportFile(dir + "\\" + format.Replace(".dll", ".grp"));
        }

        /// <summary>
        /// 按查询名(SqlMsgList)取几张单据的明细, 每张一页
        /// </summary>
        public List<Common.Class.ReportPage> LoadDataFromMIS_Page(string queryName, int prType, int[] ids, bool is_分页, out Common.Class.printType outPrintType)
        {
            outPrintType = prType == (int)Common.printType.prType_直接打印 ? Common.Class.printType.直接打印 : Common.Class.printType.预览;
            DataTable dt = db_Common.Query(SqlMsgList.GetItem(queryName).Replace("father_id_str", string.Join(",", ids))).Tables[0];
            List<Common.Class.ReportPage> list = new List<Common.Class.ReportPage>();
            for (int i = 0; i < ids.Length; i++)
            {
                DataTable page = dt.Clone();
                foreach (DataRow row in dt.Select("PiaoOutID = " + ids[i])) page.ImportRow(row);
                list.Add(new Common.Class.ReportPage { Number = i + 1, Rows = page });
            }
            return list;
        }

        /// <summary>
        /// 各页的明细依次放进报表
        /// </summary>
        public void LoadDataFromList(IEnumerable<Common.Class.ReportPage> pages, Common.Class.printType type)
        {
            DataTable dt = null;
            foreach (Common.Class.ReportPage page in pages ?? Enumerable.Empty<Common.Class.ReportPage>())
            {
                if (dt == null) dt = page.Rows.Clone();
                dt.Merge(page.Rows);
            }
            if (dt != null) _窗体.Curr_Table = dt;
        }
    }
}
