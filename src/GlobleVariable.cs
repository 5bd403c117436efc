using System;
using RightManage;

namespace Common
{
    /// <summary>
    /// 公共转换
    /// </summary>
    public static class GlobleVariable
    {
        /// <summary>
        /// 金额转人民币大写, 如 "壹佰贰拾叁元肆角伍分"、"壹拾元整"
        /// </summary>
        public static string Str_转金额_RmB(string str_金额)
        {
            decimal d;
            if (!decimal.TryParse(str_金额, out d)) return "";
            long fen = (long)Math.Round(Math.Abs(d) * 100, MidpointRounding.AwayFromZero);
            string 数字 = "零壹贰叁肆伍陆柒捌玖";
            string s = (d < 0 ? "负" : "") + (fen >= 100 ? SCGlobalFunction.ConvertToChinese(fen / 100, true) + "元" : "");
            long jiao = fen / 10 % 10, f = fen % 10;
            if (jiao == 0 && f == 0) return (fen == 0 ? "零元" : s) + "整";
            if (jiao > 0) s += 数字[(int)jiao] + "角";
            else if (fen >= 100) s += "零";
            return f > 0 ? s + 数字[(int)f] + "分" : s + "整";
        }
    }
}
