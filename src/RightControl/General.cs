namespace RightControl
{
    /// <summary>
    /// 通用转换
    /// </summary>
    public static class General
    {
        /// <summary>
        /// 单元格等的值转为整数, 空或不是数字时为 0
        /// </summary>
        public static int Get_数值类型(object obj)
        {
            return Frame.DataType.int_from_obj(obj);
        }
    }
}
