// Stand-in for DevComponents DotNetBar (a commercial library that cannot be obtained here).
// Written from the callers in src/: a self-drawn month calendar. It shows as many months as fit
// (starting at DisplayMonth), lets the user pick one day or, with MultiSelect, drag over / shift-click
// a range of up to MaxSelectionCount days, and raises DateSelected when the mouse is released.
// Each day is a DayLabel; PaintLabel lets the caller draw it and stop it reacting to the mouse.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    public delegate void DayPaintEventHandler(object sender, DayPaintEventArgs e);

    /// <summary>One day cell of the calendar (the sender of PaintLabel).</summary>
    public class DayLabel
    {
        internal DayLabel(DateTime date, Rectangle bounds) { Date = date; Bounds = bounds; }

        public DateTime Date { get; }
        /// <summary>False: the day shows no hover and cannot be picked with the mouse.</summary>
        public bool TrackMouse { get; set; } = true;
        internal Rectangle Bounds { get; }
    }

    public class DayPaintEventArgs : EventArgs
    {
        private readonly Graphics graphics;
        private readonly DayLabel label;
        private readonly MonthCalendarAdv owner;

        internal DayPaintEventArgs(Graphics graphics, DayLabel label, MonthCalendarAdv owner)
        {
            this.graphics = graphics;
            this.label = label;
            this.owner = owner;
        }

        /// <summary>Parts the calendar still draws after the handler returns.</summary>
        public eDayPaintParts RenderParts { get; set; } = eDayPaintParts.All;

        public void PaintBackground() { owner.PaintDayBackground(graphics, label); }

        public void PaintText(Color color) { owner.PaintDayText(graphics, label, color); }
    }

    public class MonthCalendarAdv : Control
    {
        private const int MinMonthWidth = 168, MinMonthHeight = 150, HeaderHeight = 22, DayNamesHeight = 18, TodayHeight = 22;

        private DateTime displayMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private DateTime selectionStart = DateTime.Today, selectionEnd = DateTime.Today;
        private DateTime anchor;
        private bool dragging;
        private DayLabel hover;
        private readonly List<DayLabel> labels = new List<DayLabel>();
        private Rectangle prevButton, nextButton, todayButton;
        private Size laidOutFor;

        public MonthCalendarAdv()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                     | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
        }

        public event DayPaintEventHandler PaintLabel;
        public event DateRangeEventHandler DateSelected;

        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool MultiSelect { get; set; }
        public int MaxSelectionCount { get; set; } = 7;

        public bool TodayButtonVisible
        {
            get { return todayVisible; }
            set { todayVisible = value; Relayout(); }
        }
        private bool todayVisible;

        /// <summary>The first (top-left) month shown.</summary>
        public DateTime DisplayMonth
        {
            get { return displayMonth; }
            set { displayMonth = new DateTime(value.Year, value.Month, 1); Relayout(); }
        }

        public DateTime SelectionStart
        {
            get { return selectionStart; }
            set
            {
                selectionStart = value.Date;
                if (selectionEnd < selectionStart) selectionEnd = selectionStart;
                Invalidate();
            }
        }

        public DateTime SelectionEnd
        {
            get { return selectionEnd; }
            set
            {
                selectionEnd = value.Date;
                if (selectionStart > selectionEnd) selectionStart = selectionEnd;
                Invalidate();
            }
        }

        private void Relayout()
        {
            laidOutFor = Size.Empty;
            hover = null;
            Invalidate();
        }

        private void EnsureLayout()
        {
            if (laidOutFor == ClientSize && labels.Count > 0) return;
            laidOutFor = ClientSize;
            labels.Clear();
            int height = ClientSize.Height - (todayVisible ? TodayHeight : 0);
            int cols = Math.Max(1, ClientSize.Width / MinMonthWidth), rows = Math.Max(1, height / MinMonthHeight);
            int mw = ClientSize.Width / cols, mh = height / rows;
            int cellW = Math.Max(1, (mw - 8) / 7), cellH = Math.Max(1, (mh - HeaderHeight - DayNamesHeight) / 6);
            DayOfWeek first = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            for (int m = 0; m < rows * cols; m++)
            {
                DateTime month = displayMonth.AddMonths(m);
                int left = (m % cols) * mw + 4, top = (m / cols) * mh + HeaderHeight + DayNamesHeight;
                int offset = ((int)month.DayOfWeek - (int)first + 7) % 7;
                int days = DateTime.DaysInMonth(month.Year, month.Month);
                for (int d = 0; d < days; d++)
                {
                    int cell = offset + d;
                    labels.Add(new DayLabel(month.AddDays(d), new Rectangle(left + (cell % 7) * cellW, top + (cell / 7) * cellH, cellW, cellH)));
                }
            }
            prevButton = new Rectangle(4, 2, 20, HeaderHeight - 4);
            nextButton = new Rectangle(cols * mw - 24, 2, 20, HeaderHeight - 4);
            todayButton = todayVisible ? new Rectangle(0, ClientSize.Height - TodayHeight, ClientSize.Width, TodayHeight) : Rectangle.Empty;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            Graphics g = e.Graphics;
            g.Clear(BackgroundStyle.BackColor.IsEmpty ? SystemColors.Window : BackgroundStyle.BackColor);
            int height = ClientSize.Height - (todayVisible ? TodayHeight : 0);
            int cols = Math.Max(1, ClientSize.Width / MinMonthWidth), rows = Math.Max(1, height / MinMonthHeight);
            int mw = ClientSize.Width / cols, mh = height / rows;
            int cellW = Math.Max(1, (mw - 8) / 7);
            DateTimeFormatInfo dtf = CultureInfo.CurrentCulture.DateTimeFormat;
            var centered = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
            for (int m = 0; m < rows * cols; m++)
            {
                DateTime month = displayMonth.AddMonths(m);
                int left = (m % cols) * mw, top = (m / cols) * mh;
                var header = new Rectangle(left + 1, top + 1, mw - 2, HeaderHeight - 2);
                g.FillRectangle(SystemBrushes.Control, header);
                TextRenderer.DrawText(g, month.ToString("Y", CultureInfo.CurrentCulture), Font, header, SystemColors.ControlText, centered);
                for (int c = 0; c < 7; c++)
                {
                    var day = (DayOfWeek)(((int)dtf.FirstDayOfWeek + c) % 7);
                    var r = new Rectangle(left + 4 + c * cellW, top + HeaderHeight, cellW, DayNamesHeight);
                    TextRenderer.DrawText(g, dtf.GetShortestDayName(day), Font, r, SystemColors.GrayText, centered);
                }
            }
            TextRenderer.DrawText(g, "◀", Font, prevButton, SystemColors.ControlText, centered);
            TextRenderer.DrawText(g, "▶", Font, nextButton, SystemColors.ControlText, centered);
            if (todayVisible)
            {
                g.FillRectangle(SystemBrushes.Control, todayButton);
                TextRenderer.DrawText(g, DateTime.Today.ToString("d", CultureInfo.CurrentCulture), Font, todayButton, SystemColors.ControlText, centered);
            }
            foreach (DayLabel label in labels)
            {
                label.TrackMouse = true;
                var args = new DayPaintEventArgs(g, label, this);
                PaintLabel?.Invoke(label, args);
                if ((args.RenderParts & eDayPaintParts.Background) != 0) PaintDayBackground(g, label);
                if ((args.RenderParts & eDayPaintParts.Text) != 0) PaintDayText(g, label, Color.Empty);
            }
            if (hover != null && !hover.TrackMouse) hover = null;
        }

        private bool IsSelected(DateTime date) { return date >= selectionStart && date <= selectionEnd; }

        internal void PaintDayBackground(Graphics g, DayLabel label)
        {
            Rectangle r = Rectangle.Inflate(label.Bounds, -1, -1);
            if (IsSelected(label.Date)) g.FillRectangle(SystemBrushes.Highlight, r);
            else if (label == hover && label.TrackMouse) g.FillRectangle(SystemBrushes.ControlLight, r);
            if (label.Date == DateTime.Today) g.DrawRectangle(SystemPens.HotTrack, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        internal void PaintDayText(Graphics g, DayLabel label, Color color)
        {
            if (color.IsEmpty) color = IsSelected(label.Date) ? SystemColors.HighlightText : ForeColor;
            TextRenderer.DrawText(g, label.Date.Day.ToString(CultureInfo.InvariantCulture), Font, label.Bounds, color,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        private DayLabel LabelAt(Point p)
        {
            EnsureLayout();
            foreach (DayLabel label in labels)
                if (label.Bounds.Contains(p)) return label;
            return null;
        }

        private void SetRange(DateTime from, DateTime to)
        {
            if (!MultiSelect) from = to;
            int max = Math.Max(1, MaxSelectionCount);
            if ((to - from).TotalDays >= max) to = from.AddDays(max - 1);
            else if ((from - to).TotalDays >= max) to = from.AddDays(1 - max);
            selectionStart = from < to ? from : to;
            selectionEnd = from < to ? to : from;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            Focus();
            EnsureLayout();
            if (prevButton.Contains(e.Location)) { DisplayMonth = displayMonth.AddMonths(-1); return; }
            if (nextButton.Contains(e.Location)) { DisplayMonth = displayMonth.AddMonths(1); return; }
            if (todayVisible && todayButton.Contains(e.Location))
            {
                anchor = DateTime.Today;
                SetRange(anchor, anchor);
                DateSelected?.Invoke(this, new DateRangeEventArgs(selectionStart, selectionEnd));
                return;
            }
            DayLabel label = LabelAt(e.Location);
            if (label == null || !label.TrackMouse) return;
            if (!(MultiSelect && (ModifierKeys & Keys.Shift) != 0)) anchor = label.Date;
            SetRange(anchor, label.Date);
            dragging = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DayLabel label = LabelAt(e.Location);
            if (label != hover) { hover = label; Invalidate(); }
            if (dragging && MultiSelect && label != null && label.TrackMouse) SetRange(anchor, label.Date);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hover != null) { hover = null; Invalidate(); }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            DateSelected?.Invoke(this, new DateRangeEventArgs(selectionStart, selectionEnd));
        }
    }
}
