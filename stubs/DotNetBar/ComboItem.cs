// Stand-in for DevComponents DotNetBar (a commercial library that cannot be obtained here).
// Written from the callers in src/: an entry of a DotNetBar combo box with text and image;
// it shows (ToString) its Text.
using System.Drawing;

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; } = "";
        public Image Image { get; set; }
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Center;

        public override string ToString() { return Text; }
    }
}
