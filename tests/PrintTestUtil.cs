using System;
using Frame;
using grproLib;
using Xunit;
using static Common.Tests.UiTestUtil;

namespace Common.Tests
{
    /// <summary>
    /// 打印测试的基类: 在测试线程上打印, 用 OnForm 操作弹出的预览和消息框; 测试结束时停下没等到窗体的计时器
    /// </summary>
    public abstract class PrintTest : DbTest
    {
        public override void Dispose()
        {
            StopOnForm();
            base.Dispose();
        }

        /// <summary>预览出现时按"打印"(打印并关闭), 返回打印机收到的报表</summary>
        protected static GRPrintedReport PrintFromPreview(Action call)
        {
            int n = GRPrinter.PrintCount;
            OnForm<Frm_PrintBase>(f => f.btn_Ok.PerformClick());
            call();
            Assert.Equal(n + 1, GRPrinter.PrintCount);
            return GRPrinter.LastPrinted;
        }

        /// <summary>关掉下一个消息框, 返回它的文字</summary>
        protected static Func<string> CloseMessageBox()
        {
            string text = null;
            OnForm<System.Windows.Forms.Form>(f =>
            {
                text = Get<string>(f, "msgbox_text");
                f.Close();
            }, "MessageBoxForm");
            return () => text;
        }
    }
}
