namespace Parameters
{
    /// <summary>
    /// 资料录入窗口的操作类型
    /// </summary>
    public static class Def_Tables_DG
    {
        public const string IZ_ADD = "新增";
        public const string IZ_EDIT = "修改";
    }
}
