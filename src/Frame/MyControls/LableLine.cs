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

        /// <summary>
        /// 文字的左、上边距
        /// </summary>
        public int PaddingLeft
        {
            get { return Padding.Left; }
            set { Padding = new Padding(value, Padding.Top, Padding.Right, Padding.Bottom); }
        }

        public int PaddingTop
        {
            get { return Padding.Top; }
            set { Padding = new Padding(Padding.Left, value, Padding.Right, Padding.Bottom); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(LineColor))
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
        }
    }
}
