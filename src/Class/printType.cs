namespace Common.Class
{
    /// <summary>
    /// 报表装入数据后的显示方式
    /// </summary>
    public enum printType
    {
        预览,
        直接打印
    }
}
