using System;
using System.Data;
using System.IO;
using System.Reflection;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// 全局设置: 本机设置存于本机设置文件, 服务器设置存于帐套的 系统参数 表
    /// </summary>
    public static class global_Set
    {
        #region 本机设置
        /// <summary>
        /// 当前帐套
        /// </summary>
        public static string sIniDataBase = "";
        /// <summary>
        /// 系统库(列帐套时连接的库), 不算帐套
        /// </summary>
        public static string sSQLUser = "master";
        /// <summary>
        /// 报表模板文件夹
        /// </summary>
        public static string ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report");
        public static string 终端编码 = "";
        /// <summary>
        /// 本机设置文件
        /// </summary>
        public static string str_本机设置文件 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "进销存", "本机设置.ini");
        private static readonly string[] str_本机设置项 = { "sIniDataBase", "ReportPath", "终端编码" };
        #endregion

        #region 当前操作员
        public static string sNowOperatorID = "";
        public static string sNowOperatorName = "";
        #endregion

        /// <summary>
        /// 注册类型; 只由授权检查使用, 任何设置都不写它
        /// </summary>
        public static string reg_type = "";

        #region 服务器设置(帐套的 系统参数 表)
        public static int ID_当前帐套;
        public static string sReportTitle1 = "";
        public static string sReportTitle2 = "";
        public static string sReportFootnote1 = "";
        public static string sReportFootnote2 = "";
        public static string sReportStyle = "";
        public static string SellReportFormat = "";
        public static string str_成本核算 = "";
        public static bool is_启用多单位;
        public static bool is_显示虚拟库存;
        public static int type_显示虚拟库存方式;
        public static string type_商品选择模式 = "";
        public static int i顾客供应商显示数量;
        private static readonly string[] str_服务器设置项 = { "ID_当前帐套", "sReportTitle1", "sReportTitle2", "sReportFootnote1", "sReportFootnote2",
            "sReportStyle", "SellReportFormat", "str_成本核算", "is_启用多单位", "is_显示虚拟库存", "type_显示虚拟库存方式", "type_商品选择模式", "i顾客供应商显示数量" };
        #endregion

        /// <summary>
        /// 读 系统参数 表中的一项; 没有或为空时返回默认值
        /// </summary>
        public static string get_服务器参数(string 参数名, string 默认值)
        {
            object v = Parameters.db_Common.Scalar("select 参数值 from 系统参数 where 参数名=" + Parameters.db_Common.Str(参数名));
            return v == null || v == DBNull.Value ? 默认值 : v.ToString();
        }

        /// <summary>
        /// 保存本机设置
        /// </summary>
        public static bool SaveAll_LocalSetting()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(str_本机设置文件));
                string s = "";
                foreach (string name in str_本机设置项)
                    s += name + "=" + typeof(global_Set).GetField(name).GetValue(null) + Environment.NewLine;
                File.WriteAllText(str_本机设置文件, s);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 从当前帐套读服务器设置
        /// </summary>
        public static bool LoadAll_ServerSetting()
        {
            try
            {
                DataSet ds = base_db.dbFunction.GetDataSet("select 参数名, 参数值 from 系统参数");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (Array.IndexOf(str_服务器设置项, row["参数名"].ToString()) < 0) continue;
                    FieldInfo fi = typeof(global_Set).GetField(row["参数名"].ToString());
                    string v = row["参数值"].ToString();
                    fi.SetValue(null, fi.FieldType == typeof(bool) ? (object)(v == "1" || v.ToLower() == "true") : Convert.ChangeType(v, fi.FieldType));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
