// Stand-in for DevComponents DotNetBar (a commercial library that cannot be obtained here).
// Written from the callers in src/: the DotNetBar.Controls editors are the WinForms controls
// they extend plus look settings; ComboBoxEx draws ComboItems (image and text) when owner-drawn.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool FocusHighlightEnabled { get; set; }
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool PaintEnhancedSelection { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= Items.Count) return;
            e.DrawBackground();
            object item = Items[e.Index];
            Rectangle r = e.Bounds;
            var combo = item as ComboItem;
            if (combo?.Image != null)
            {
                Image img = combo.Image;
                int h = System.Math.Min(img.Height, r.Height);
                int w = img.Height > 0 ? img.Width * h / img.Height : img.Width;
                e.Graphics.DrawImage(img, r.X + 2, r.Y + (r.Height - h) / 2, w, h);
                r = new Rectangle(r.X + w + 6, r.Y, System.Math.Max(0, r.Width - w - 6), r.Height);
            }
            TextFormatFlags v = combo == null || combo.TextLineAlignment == StringAlignment.Center ? TextFormatFlags.VerticalCenter
                              : combo.TextLineAlignment == StringAlignment.Far ? TextFormatFlags.Bottom : TextFormatFlags.Top;
            TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font ?? Font, r, e.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.SingleLine | v);
            e.DrawFocusRectangle();
        }
    }
}
