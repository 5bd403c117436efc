using System;
using System.Data;
using Parameters;

namespace Frame
{
    /// <summary>
    /// 条码规则: 前缀 + 当天日期(yyMMdd) + 定长序列号; 存在系统参数表的 条码规则_前缀、条码规则_序列长度、条码规则_自动生成
    /// </summary>
    public class o_条码规则
    {
        public string 前缀 = "";
        public int 序列长度 = 4;
        /// <summary>
        /// 保存商品时为空条码自动生成条码
        /// </summary>
        public bool is自动生成;
    }

    public static class Goods条码规则
    {
        /// <summary>
        /// 当前帐套的商品条码规则
        /// </summary>
        public static o_条码规则 商品规则
        {
            get
            {
                o_条码规则 rule = new o_条码规则();
                foreach (DataRow row in db_Common.Query("select 参数名, 参数值 from 系统参数 where 参数名 like '条码规则%'").Tables[0].Rows)
                {
                    string v = row["参数值"].ToString();
                    switch (row["参数名"].ToString())
                    {
                        case "条码规则_前缀": rule.前缀 = v; break;
                        case "条码规则_序列长度": rule.序列长度 = DataType.strToInt(v); break;
                        case "条码规则_自动生成": rule.is自动生成 = v == "1"; break;
                    }
                }
                return rule;
            }
        }

        public static bool is自动生成条码()
        {
            return 商品规则.is自动生成;
        }

        /// <summary>
        /// 今天的条码开头: 前缀 + 日期
        /// </summary>
        private static string get_今天开头(o_条码规则 rule)
        {
            return rule.前缀 + DateTime.Today.ToString("yyMMdd");
        }

        /// <summary>
        /// 查今天按此规则生成的最大条码的条件
        /// </summary>
        public static string getTodaySqlWhere(o_条码规则 rule)
        {
            string s = get_今天开头(rule);
            return "substr(条码,1," + s.Length + ")=" + db_Common.Str(s) + " and length(条码)=" + (s.Length + rule.序列长度) + " order by 条码 desc limit 1";
        }

        /// <summary>
        /// 条码中的序列号
        /// </summary>
        public static int get_数字(string str_条码, o_条码规则 rule)
        {
            return DataType.strToInt(str_条码.Substring(get_今天开头(rule).Length));
        }

        /// <summary>
        /// 序列号的位数是否在规则的序列长度(至多10位)之内
        /// </summary>
        public static bool is验证数字位数(int num, o_条码规则 rule)
        {
            return rule.序列长度 <= 10 && num.ToString().Length <= rule.序列长度;
        }

        public static string get_条码(o_条码规则 rule, int num)
        {
            return get_今天开头(rule) + num.ToString().PadLeft(rule.序列长度, '0');
        }
    }
}
