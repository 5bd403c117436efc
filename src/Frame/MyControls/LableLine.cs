using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// 带下划线的标签
    /// </summary>
    public class LableLine : DevComponents.DotNetBar.LabelX
    {
        public LableLine()
        {
        }

        public LableLine(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// 下划线颜色
        /// </summary>
        public Color LineColor { get; set; } = Color.Blue;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(LineColor))
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
        }
    }
}
