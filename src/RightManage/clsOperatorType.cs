namespace RightManage
{
    /// <summary>
    /// 资料窗体的操作类型
    /// </summary>
    public static class clsOperatorType
    {
        public const string InsertRecord = "新增";
        public const string UpdateRecord = "修改";
        public const string ScanRecord = "查看";
    }
}
