// Stand-in for DevComponents DotNetBar (a commercial library that cannot be obtained here).
// Written from the callers in src/: DateTimeInput is a WinForms DateTimePicker with DotNetBar's
// look settings. It can also be empty (Text == ""), which callers use for "no date"; a date
// outside the picker's range (e.g. DateTime.MinValue) is shown as empty too.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Settings of the drop-down button (look only).</summary>
    public class DropDownButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private eDateTimePickerFormat format = eDateTimePickerFormat.Long;
        private bool isEmpty, settingEmpty;

        public DateTimeInput()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public bool AllowEmptyState { get; set; } = true;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public DropDownButtonSettings ButtonDropDown { get; } = new DropDownButtonSettings();
        public bool FocusHighlightEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }
        /// <summary>Look settings of the drop-down calendar.</summary>
        public MonthCalendarAdv MonthCalendar { get; } = new MonthCalendarAdv();
        /// <summary>The display pattern when <see cref="Format"/> is Custom.</summary>
        public new string CustomFormat { get; set; }

        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; ApplyFormat(); }
        }

        public new DateTime Value
        {
            get { return isEmpty ? DateTime.MinValue : base.Value; }
            set
            {
                if (value < MinDate || value > MaxDate) { SetEmpty(); return; }
                bool wasEmpty = isEmpty;
                isEmpty = false;
                ApplyFormat();
                if (wasEmpty && base.Value == value) OnValueChanged(EventArgs.Empty);
                base.Value = value;
            }
        }

        public override string Text
        {
            get { return isEmpty ? "" : base.Text; }
            set
            {
                DateTime date;
                if (string.IsNullOrEmpty(value)) SetEmpty();
                else if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)) Value = date;
                else base.Text = value;
            }
        }

        private void SetEmpty()
        {
            if (!AllowEmptyState || isEmpty) return;
            isEmpty = true;
            ApplyFormat();
            settingEmpty = true;
            try { OnValueChanged(EventArgs.Empty); }
            finally { settingEmpty = false; }
        }

        private void ApplyFormat()
        {
            if (isEmpty)
            {
                base.CustomFormat = " ";
                base.Format = DateTimePickerFormat.Custom;
            }
            else if (format == eDateTimePickerFormat.Custom)
            {
                base.CustomFormat = CustomFormat;
                base.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                base.Format = format == eDateTimePickerFormat.Short ? DateTimePickerFormat.Short : DateTimePickerFormat.Long;
            }
        }

        /// <summary>Choosing a date in the drop-down fills an empty editor.</summary>
        protected override void OnCloseUp(EventArgs eventargs)
        {
            if (isEmpty) Value = base.Value;
            base.OnCloseUp(eventargs);
        }

        /// <summary>A date entered by the user fills an empty editor.</summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (isEmpty && !settingEmpty) { isEmpty = false; ApplyFormat(); }
            base.OnValueChanged(eventargs);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) MonthCalendar.Dispose();
            base.Dispose(disposing);
        }
    }
}
