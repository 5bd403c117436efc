// Stand-in for DevComponents DotNetBar (a commercial library that cannot be obtained here).
// Written from the callers in src/: BalloonTip keeps a caption and text per control and shows
// them as a WinForms balloon tooltip on ShowBalloon; MessageBoxEx forwards to MessageBox.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BalloonTip : Component
    {
        private readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> texts = new Dictionary<Control, string>();
        private ToolTip tip;
        private Control shownOn;

        public void SetBalloonCaption(Control control, string caption) { captions[control] = caption; }

        public void SetBalloonText(Control control, string text) { texts[control] = text; }

        public void ShowBalloon(Control control)
        {
            CloseBalloon();
            string text;
            if (control == null || !texts.TryGetValue(control, out text) || string.IsNullOrEmpty(text)) return;
            string caption;
            captions.TryGetValue(control, out caption);
            if (tip == null) tip = new ToolTip { IsBalloon = true };
            tip.ToolTipTitle = caption ?? "";
            shownOn = control;
            tip.Show(text, control, control.Width / 2, control.Height);
        }

        public void CloseBalloon()
        {
            if (tip != null && shownOn != null) tip.Hide(shownOn);
            shownOn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip?.Dispose();
            base.Dispose(disposing);
        }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
