namespace Common
{
    /// <summary>
    /// 历史价显示的文字
    /// </summary>
    public static class EN
    {
        public const string Str_UnitPrice = "单位";
        public const string Equal = "：";
    }
}
