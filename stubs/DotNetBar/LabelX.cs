// Stand-in for DevComponents DotNetBar (a commercial library that cannot be obtained here).
// Written from the callers in src/: LabelX is a WinForms Label with a background style and
// DotNetBar's horizontal/vertical text alignment.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Base of the controls that carry a <c>BackgroundStyle</c> (callers cast to it).</summary>
    public class BaseItemControl : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class LabelX : BaseItemControl
    {
        private StringAlignment textAlignment = StringAlignment.Near;
        private StringAlignment textLineAlignment = StringAlignment.Center;

        public LabelX()
        {
            UpdateTextAlign();
        }

        public bool WordWrap { get; set; }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; UpdateTextAlign(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return textLineAlignment; }
            set { textLineAlignment = value; UpdateTextAlign(); }
        }

        private void UpdateTextAlign()
        {
            int col = (int)textAlignment, row = (int)textLineAlignment; // Near=0, Center=1, Far=2
            ContentAlignment[,] map =
            {
                { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight },
                { ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight },
                { ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight },
            };
            TextAlign = map[row, col];
        }
    }
}
