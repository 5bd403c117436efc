using System.Text.RegularExpressions;
using Frame;
using Parameters;

namespace RightManage
{
    /// <summary>
    /// 当前用户和数字转中文
    /// </summary>
    public static class SCGlobalFunction
    {
        /// <summary>
        /// 当前用户(当前操作员)
        /// </summary>
        public static object CurUser
        {
            get
            {
                return new o_Person { 中文名称 = System.Convert.ToString(db_Common.Query("select 操作员名称 from 操作员 where 操作员ID="
                    + db_Common.Str(global_Set.sNowOperatorID)).Tables[0].Rows[0][0]) };
            }
        }

        /// <summary>
        /// 整数写成中文数字, is_大写 时用大写(壹贰叁)
        /// </summary>
        public static string ConvertToChinese(long number, bool is_大写)
        {
            string 数字 = is_大写 ? "零壹贰叁肆伍陆柒捌玖" : "零一二三四五六七八九";
            string[] 位 = is_大写 ? new[] { "", "拾", "佰", "仟" } : new[] { "", "十", "百", "千" };
            string[] 节 = { "", "万", "亿", "万" };
            string s = System.Math.Abs(number).ToString(), r = number < 0 ? "负" : "";
            for (int i = 0; i < s.Length; i++)
            {
                int pos = s.Length - 1 - i, d = s[i] - '0';
                r += 数字[d] + (d == 0 ? "" : 位[pos % 4]) + (pos % 4 == 0 ? 节[pos / 4] : "");
            }
            r = Regex.Replace(r, "零+", "零");
            r = Regex.Replace(r, "零([万亿])", "$1").Replace("亿万", "亿");
            return r.Length > 1 ? r.TrimEnd('零') : r;
        }
    }
}
