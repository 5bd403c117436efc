using System.Diagnostics;

namespace Common
{
    /// <summary>
    /// 进度消息
    /// </summary>
    public static class MessageReceiver
    {
        /// <summary>
        /// 最后一条消息
        /// </summary>
        public static string str_消息 = "";

        public static void Say(string msg)
        {
            str_消息 = msg;
            Trace.WriteLine(msg);
        }
    }
}
