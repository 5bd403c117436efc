namespace Common.Print
{
    /// <summary>
    /// 来往单位(单位名称行)打印设置
    /// </summary>
    public static class LzdwOcx
    {
        /// <summary>
        /// 凭证上是否打印单位名称行
        /// </summary>
        public static bool is单位名称行可见 = true;
    }
}
