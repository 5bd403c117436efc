using System;
using System.Data;
using Parameters;

namespace Frame.Frame_Login
{
    /// <summary>
    /// 登录后的公司信息
    /// </summary>
    public static class Login
    {
        /// <summary>
        /// 公司名称(系统参数"公司名称")
        /// </summary>
        public static string s_公司名称
        {
            get
            {
                DataTable dt = db_Common.Query("select 参数值 from 系统参数 where 参数名 = '公司名称'").Tables[0];
                return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : "";
            }
        }
    }
}
