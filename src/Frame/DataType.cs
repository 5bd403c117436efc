using System;

namespace Frame
{
    /// <summary>
    /// 数据类型转换; 转换不了时返回 0
    /// </summary>
    public static class DataType
    {
        public static int int_from_obj(object obj)
        {
            return (int)decimal_from_obj(obj);
        }

        public static decimal decimal_from_obj(object obj)
        {
            decimal d;
            return obj != null && obj != DBNull.Value && decimal.TryParse(obj.ToString().Trim(), out d) ? d : 0;
        }

        public static int strToInt(string str)
        {
            return int_from_obj(str);
        }

        public static double strToDouble(string str)
        {
            return (double)decimal_from_obj(str);
        }

        public static decimal strToDecimal(string str)
        {
            return decimal_from_obj(str);
        }
    }
}
