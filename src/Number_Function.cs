using Frame;

namespace Common
{
    /// <summary>
    /// 数字转换
    /// </summary>
    public static class Number_Function
    {
        /// <summary>
        /// 文本转数字, 不是数字时为 0
        /// </summary>
        public static decimal FromDou(string s)
        {
            return DataType.decimal_from_obj(s);
        }
    }
}
