using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    /// 提示消息
    /// </summary>
    public static class Notification
    {
        public static void Show(string str_消息)
        {
            MessageBoxEx.Show(str_消息);
        }
    }
}
