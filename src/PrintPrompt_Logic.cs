namespace Common
{
    /// <summary>
    /// 打印前的提示方式
    /// </summary>
    public enum PrintPrompt_Logic
    {
        /// <summary>
        /// 每次打印提示一次
        /// </summary>
        PrintPrompt_one
    }
}
