using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 控件的扩展方法
    /// </summary>
    public static class ControlExtension
    {
        /// <summary>
        /// 控件的文本, 去掉首尾空白
        /// </summary>
        public static string TextNumBoxText(this Control control)
        {
            return control.Text.Trim();
        }

        #region 运行时设置(可在其他线程调用)
        private static void RunTime_Do(Control control, Action action)
        {
            if (control.InvokeRequired) control.Invoke(action); else action();
        }

        public static void RunTime_SetVisible(this Control control, bool value)
        {
            RunTime_Do(control, () => control.Visible = value);
        }

        public static void RunTime_SetEnabled(this Control control, bool value)
        {
            RunTime_Do(control, () => control.Enabled = value);
        }

        public static void RunTime_SetTabStop(this Control control, bool value)
        {
            RunTime_Do(control, () => control.TabStop = value);
        }

        public static void RunTime_SetReadOnly(this TextNumBox control, bool value)
        {
            RunTime_Do(control, () => control.ReadOnly = value);
        }

        public static void RunTime_SetBackColor(this Control control, Color value)
        {
            RunTime_Do(control, () => control.BackColor = value);
        }

        public static void SetText(this Control control, string text)
        {
            RunTime_Do(control, () => control.Text = text);
        }
        #endregion
    }
}
