// Stand-in for DevComponents DotNetBar (a commercial library that cannot be obtained here).
// Written from the callers in src/: ButtonX is a WinForms Button with DotNetBar's look settings,
// a tooltip text and a (sub-menu) item list that callers only clear. Like DotNetBar's, PerformClick
// clicks whenever the button is enabled, even while it (or its panel) is hidden.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button, IButtonControl
    {
        private string tooltip;
        private ToolTip tip;
        private eButtonTextAlignment textAlignment;

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>Items of the button's drop-down menu; the project never adds any.</summary>
        public List<object> SubItems { get; } = new List<object>();

        public eButtonTextAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft
                          : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight
                          : ContentAlignment.MiddleCenter;
            }
        }

        /// <summary>Raises Click if the button is enabled (hidden or not).</summary>
        public new void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }

        /// <summary>Text shown when the mouse rests on the button.</summary>
        public string Tooltip
        {
            get { return tooltip; }
            set
            {
                tooltip = value;
                if (tip == null) tip = new ToolTip();
                tip.SetToolTip(this, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip?.Dispose();
            base.Dispose(disposing);
        }
    }
}
