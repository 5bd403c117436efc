// Stand-in for DevComponents DotNetBar (a commercial library that cannot be obtained here).
// Written from the callers in src/: the style objects the designers fill in. They only hold
// looks; ItemStyle also paints background and border of the panel that owns it.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour given either directly or as a part of the colour scheme.</summary>
    public class SchemeColor
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }

        internal Color Resolve()
        {
            if (!Color.IsEmpty) return Color;
            return StyleColors.FromScheme(ColorSchemePart);
        }
    }

    internal static class StyleColors
    {
        internal static Color FromScheme(eColorSchemePart part)
        {
            switch (part)
            {
                case eColorSchemePart.PanelBorder:
                case eColorSchemePart.BarDockedBorder: return SystemColors.ControlDark;
                case eColorSchemePart.PanelText: return SystemColors.ControlText;
                case eColorSchemePart.PanelBackground:
                case eColorSchemePart.BarBackground: return SystemColors.Control;
                case eColorSchemePart.PanelBackground2:
                case eColorSchemePart.BarBackground2: return SystemColors.ControlLight;
                default: return Color.Empty;
            }
        }
    }

    /// <summary>Style of PanelEx and TabControlPanel (their <c>Style</c> property).</summary>
    public class ItemStyle
    {
        private readonly Control owner;
        private eBorderType border;

        internal ItemStyle(Control owner) { this.owner = owner; }

        public StringAlignment Alignment { get; set; }
        public SchemeColor BackColor1 { get; } = new SchemeColor();
        public SchemeColor BackColor2 { get; } = new SchemeColor();
        public SchemeColor BorderColor { get; } = new SchemeColor();
        public SchemeColor ForeColor { get; } = new SchemeColor();
        public int GradientAngle { get; set; }
        public int BorderWidth { get; set; } = 1;
        public eBorderSide BorderSide { get; set; } = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;

        /// <summary>Changing the border at run time redraws the panel (callers use it to mark the active panel).</summary>
        public eBorderType Border
        {
            get { return border; }
            set { border = value; owner?.Invalidate(); }
        }

        internal void PaintBackground(Graphics g, Rectangle r)
        {
            Color c1 = BackColor1.Resolve(), c2 = BackColor2.Resolve();
            if (c1.IsEmpty || r.Width <= 0 || r.Height <= 0) return;
            if (c2.IsEmpty || c2 == c1)
            {
                using (var b = new SolidBrush(c1)) g.FillRectangle(b, r);
                return;
            }
            using (var b = new LinearGradientBrush(r, c1, c2, GradientAngle)) g.FillRectangle(b, r);
        }

        internal void PaintBorder(Graphics g, Rectangle r)
        {
            if (border == eBorderType.None || r.Width <= 0 || r.Height <= 0) return;
            if (border == eBorderType.Sunken)
            {
                ControlPaint.DrawBorder3D(g, r, Border3DStyle.Sunken);
                return;
            }
            Color c = BorderColor.Resolve();
            if (c.IsEmpty) c = SystemColors.ControlDark;
            int w = BorderWidth;
            var s = ButtonBorderStyle.Solid;
            var n = ButtonBorderStyle.None;
            ControlPaint.DrawBorder(g, r,
                c, w, (BorderSide & eBorderSide.Left) != 0 ? s : n,
                c, w, (BorderSide & eBorderSide.Top) != 0 ? s : n,
                c, w, (BorderSide & eBorderSide.Right) != 0 ? s : n,
                c, w, (BorderSide & eBorderSide.Bottom) != 0 ? s : n);
        }
    }

    /// <summary>Look-only style of labels, text boxes and date editors
    /// (<c>BackgroundStyle</c>, <c>Border</c>, the calendar's style parts).</summary>
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public Color BackColor { get; set; } = Color.Empty;
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public Color BorderBottomColor { get; set; } = Color.Empty;
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
    }
}
