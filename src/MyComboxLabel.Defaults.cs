namespace Common
{
    public partial class MyComboxLabel
    {
        /// <summary>
        /// 字段的初始值, 由构造函数在 InitializeComponent 之前调用; 各字段取默认值
        /// </summary>
        private static void InitializeDefaults(MyComboxLabel control)
        {
        }
    }
}
