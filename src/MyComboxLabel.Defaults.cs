namespace Common
{
    public partial class MyComboxLabel
    {
        /// <summary>
        /// 字段的初始值(反编译时从构造函数分出的调用); 各字段取默认值
        /// </summary>
        private static void InitializeDefaults(MyComboxLabel control)
        {
        }
    }
}
