namespace Common
{
    /// <summary>
    /// 报表模板中约定的部件框名称
    /// </summary>
    public static class GRConstant
    {
        /// <summary>
        /// 放打印机名称的静态框: 报表设计器的"打印机设置"把选中的打印机写进它
        /// </summary>
        public const string s_StaticBoxName = "打印机名称";
    }
}
