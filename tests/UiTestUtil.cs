using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// WinForms 在 Mono 下只在一个线程上用: 测试不并行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Common.Tests
{
    /// <summary>
    /// 界面测试的帮助: 在同一个 STA 界面线程上运行测试体, 自动关掉它弹出的 MessageBox, 按名字读私有字段、调用私有方法
    /// </summary>
    public static class UiTestUtil
    {
        /// <summary>本次 Ui(...) 中自动关掉的 MessageBox 的文本, 按弹出顺序</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>自动关掉 MessageBox 时给的回答 (每次 Ui(...) 开始时回到 OK)</summary>
        public static DialogResult Answer;

        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private static System.Windows.Forms.Timer closer;
        private static readonly List<System.Windows.Forms.Timer> formTimers = new List<System.Windows.Forms.Timer>();

        static UiTestUtil()
        {
            var thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>在界面线程上运行 body, 之后关掉它打开的窗体; body 的异常在测试线程上重新抛出, 超过一分钟算失败</summary>
        public static void Ui(Action body)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try
                    {
                        Messages.Clear();
                        Answer = DialogResult.OK;
                        if (closer == null)
                        {
                            closer = new System.Windows.Forms.Timer { Interval = 50 };
                            closer.Tick += CloseMessageBoxes;
                            closer.Start();
                        }
                        body();
                    }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally
                    {
                        StopOnForm();
                        foreach (Form f in OpenForms()) f.Dispose();
                        done.Set();
                    }
                });
                if (!done.Wait(60000)) throw new TimeoutException("界面线程一分钟没有做完 (有没自动关掉的模态窗口?)");
            }
            error?.Throw();
        }

        /// <summary>下一个出现的 T 窗体(给了 typeName 时按类型名找): 对它做 act (在它的模态循环里)</summary>
        public static void OnForm<T>(Action<T> act, string typeName = null) where T : Form
        {
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            formTimers.Add(t);
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (typeName == null || x.GetType().Name == typeName));
                if (f == null) return;
                t.Stop();
                act(f);
            };
            t.Start();
        }

        /// <summary>停下 OnForm 还在等窗体的计时器</summary>
        public static void StopOnForm()
        {
            formTimers.ForEach(t => t.Stop());
            formTimers.Clear();
        }

        /// <summary>在界面线程上处理消息, 直到 done() 为真或过了 ms 毫秒; 返回 done()</summary>
        public static bool WaitUntil(Func<bool> done, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>像用户一样往 box 里打字: 每个字符先过 KeyPress (控件可拒绝), 收下的插到光标处; '\r' 是按下回车 (KeyDown)</summary>
        public static void Type(TextBoxBase box, string keys)
        {
            foreach (char c in keys)
            {
                if (c == '\r')
                {
                    Call(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    continue;
                }
                var e = new KeyPressEventArgs(c);
                Call(box, "OnKeyPress", e);
                if (!e.Handled) box.SelectedText = c.ToString();
            }
        }

        /// <summary>按名字读 obj 的字段或属性 (私有的、基类的也行), 转成 T</summary>
        public static T Get<T>(object obj, string name)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(obj);
                PropertyInfo p = t.GetProperty(name, All);
                if (p != null) return (T)p.GetValue(obj);
            }
            throw new MissingMemberException(obj.GetType().Name, name);
        }

        /// <summary>按名字和参数个数调用 obj 的方法 (私有的、受保护的、基类的也行), 如 Call(txt, "OnMouseEnter", EventArgs.Empty)</summary>
        public static object Call(object obj, string name, params object[] args)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(All))
                    if (m.Name == name && m.GetParameters().Length == args.Length)
                    {
                        try { return m.Invoke(obj, args); }
                        catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
                    }
            throw new MissingMethodException(obj.GetType().Name, name);
        }

        private static Form[] OpenForms()
        {
            var forms = new List<Form>();
            foreach (Form f in Application.OpenForms) forms.Add(f);
            return forms.ToArray();
        }

        // Mono 的 MessageBox 是内部类 MessageBoxForm, 文本在字段 msgbox_text
        private static void CloseMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form f in OpenForms())
                if (f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None)
                {
                    Messages.Add(Get<string>(f, "msgbox_text"));
                    f.DialogResult = Answer;
                }
        }
    }
}
