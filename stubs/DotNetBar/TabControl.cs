// Stand-in for DevComponents DotNetBar (a commercial library that cannot be obtained here).
// Written from the callers in src/: DotNetBar's TabControl draws a strip of TabItems above its
// TabControlPanels and shows only the panel attached to the selected tab. Clicking a tab or
// setting SelectedTab / SelectedTabIndex switches the visible panel.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabControl : Control, ISupportInitialize
    {
        private const int StripHeight = 26;
        private int selectedIndex = -1;

        public TabControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                     | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Tabs = new TabsCollection(this);
        }

        public TabsCollection Tabs { get; }
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public int SelectedTabIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value;
                UpdatePanels();
                Invalidate();
            }
        }

        public TabItem SelectedTab
        {
            get { return selectedIndex >= 0 && selectedIndex < Tabs.Count ? Tabs[selectedIndex] : null; }
            set { SelectedTabIndex = value == null ? -1 : Tabs.IndexOf(value); }
        }

        /// <summary>The panels fill the area below the tab strip.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.X, r.Y + StripHeight, r.Width, Math.Max(0, r.Height - StripHeight));
            }
        }

        internal void UpdatePanels()
        {
            TabItem selected = SelectedTab;
            if (selected != null && !selected.Visible)
            {
                // 选中的页被隐藏时, 像 DotNetBar 一样改选第一个可见的页
                foreach (TabItem item in Tabs)
                    if (item.Visible) { selectedIndex = Tabs.IndexOf(item); selected = item; break; }
            }
            foreach (TabItem item in Tabs)
            {
                Control panel = item.AttachedControl;
                if (panel == null) continue;
                bool show = item == selected && item.Visible;
                panel.Visible = show;
                if (show) panel.BringToFront();
            }
            Invalidate();
        }

        private Rectangle[] TabBounds(Graphics g)
        {
            var result = new Rectangle[Tabs.Count];
            int x = 2;
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (!Tabs[i].Visible) continue;
                Font f = i == selectedIndex && SelectedTabFont != null ? SelectedTabFont : Font;
                int w = TextRenderer.MeasureText(g, Tabs[i].Text ?? "", f).Width + 20;
                result[i] = new Rectangle(x, 2, w, StripHeight - 2);
                x += w;
            }
            return result;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle[] bounds = TabBounds(g);
            int lineY = StripHeight - 1;
            g.DrawLine(SystemPens.ControlDark, 0, lineY, Width, lineY);
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (bounds[i].IsEmpty) continue;
                Rectangle r = bounds[i];
                bool sel = i == selectedIndex;
                Font f = sel && SelectedTabFont != null ? SelectedTabFont : Font;
                g.FillRectangle(sel ? SystemBrushes.Window : SystemBrushes.Control, r.X, r.Y, r.Width, r.Height + (sel ? 1 : 0));
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width, r.Height - 1);
                if (sel) g.DrawLine(SystemPens.Window, r.X + 1, lineY, r.Right - 1, lineY);
                TextRenderer.DrawText(g, Tabs[i].Text ?? "", f, r, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || e.Y >= StripHeight) return;
            using (Graphics g = CreateGraphics())
            {
                Rectangle[] bounds = TabBounds(g);
                for (int i = 0; i < bounds.Length; i++)
                    if (!bounds[i].IsEmpty && bounds[i].Contains(e.Location)) { SelectedTabIndex = i; return; }
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { UpdatePanels(); }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.UpdatePanels();
        }

        protected override void SetItem(int index, TabItem item)
        {
            base.SetItem(index, item);
            item.Parent = owner;
            owner.UpdatePanels();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.UpdatePanels();
        }

        protected override void ClearItems()
        {
            foreach (TabItem item in this) item.Parent = null;
            base.ClearItems();
            owner.UpdatePanels();
        }
    }

    public class TabItem : Component
    {
        private Control attachedControl;
        private string text = "";
        private bool visible = true;

        public TabItem(IContainer container)
        {
            container?.Add(this);
        }

        internal TabControl Parent { get; set; }
        public string Name { get; set; }

        /// <summary>The panel shown while this tab is selected.</summary>
        public Control AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; Parent?.UpdatePanels(); }
        }

        public string Text
        {
            get { return text; }
            set { text = value; Parent?.Invalidate(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Parent?.UpdatePanels(); }
        }
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }
}
