namespace Common
{
    /// <summary>
    /// 数字显示格式
    /// </summary>
    public static class FORMAT
    {
        public const string Price = "0.00";
        public const string Number = "0.##";
    }
}
