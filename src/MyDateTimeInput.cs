/*
 * Shows a date as text in an underlined label and swaps in a DotNetBar date picker over it on
 * mouse hover. Both child controls fill the same area. The picker starts hidden, appears when the
 * mouse enters the label unless read-only, and hides when the mouse leaves it. Each picker value
 * change and each setDateTime call rewrites the label text, so the label follows the picker's
 * value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    /// 日期时间输入控件
    /// </summary>
    public class MyDateTimeInput : UserControl
    {
        /// <summary>
        /// 是否只读状态;如果是只读则不显示下拉框
        /// </summary>
        [Description("是否只读状态;如果是只读则不显示下拉框")]
        public bool isReadState
        {
            get { return _isReadState; }
            set { _isReadState = value; }
        }
        /// <summary>
        /// Read only by the two hover handlers. Setting it does not change whether the picker is
        /// visible right now.
        /// </summary>
        private bool _isReadState = false;

        private System.ComponentModel.IContainer components = null;
        private Frame.MyControls.LableLine txt_日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;

        public MyDateTimeInput()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 获取 日期对象
        /// </summary>
        /// <returns></returns>
        public DateTime getDateTime()
        {
            return dtp_日期.Value;
        }

        /// <summary>
        /// 设置日期
        /// </summary>
        /// <param name="dt"></param>
        public void setDateTime(DateTime dt)
        {
            dtp_日期.Value = dt;
            // Updates the label directly, so it changes even if this assignment raises no
            // ValueChanged event.
            setTextFromPicker();
        }

        #region  事件处理
        private void MyDateTimeInput_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 鼠标进入左日期标签则显示日期控件
        /// </summary>
        private void txt_日期_MouseEnter(object sender, EventArgs e)
        {
            //如果不是只读则显示日期时间下拉选择控件
            if (!isReadState)
            {
                this.dtp_日期.Visible = true;
            }
        }

        /// <summary>
        /// 隐藏日历控件选框
        /// </summary>
        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            //如果不是只读则隐藏日期时间下拉选择控件
            if (!isReadState)
            {
                // Hiding the picker shows the label underneath again.
                this.dtp_日期.Visible = false;
            }
        }

        /// <summary>
        /// 日期更改事件,设置标签日期
        /// </summary>
        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            setTextFromPicker();
        }

        #endregion

        /// <summary>
        /// 设置标签日期
        /// </summary>
        private void setTextFromPicker()
        {
            // Uses the same pattern as the picker's CustomFormat, so the label and the picker show
            // the same text.
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy年MM月dd日");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns txt_日期, which was built with this.components. The base
                // Dispose handles the child controls.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dtp_日期 is added to Controls before txt_日期, which puts it above the label in z-order when
        /// it is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_日期 = new Frame.MyControls.LableLine(this.components);
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_日期
            // 
            this.txt_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_日期.BackgroundStyle.Class = "";
            this.txt_日期.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_日期.LineColor = System.Drawing.Color.Blue;
            this.txt_日期.Location = new System.Drawing.Point(0, 0);
            this.txt_日期.Name = "txt_日期";
            this.txt_日期.Size = new System.Drawing.Size(150, 23);
            this.txt_日期.TabIndex = 43;
            this.txt_日期.MouseEnter += new System.EventHandler(this.txt_日期_MouseEnter);
            // 
            // dtp_日期
            // 
            this.dtp_日期.AllowEmptyState = false;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.BackgroundStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dtp_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.dtp_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.dtp_日期.BackgroundStyle.Class = "";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.ButtonDropDown.Visible = true;
            this.dtp_日期.CustomFormat = "yyyy年MM月dd日";
            this.dtp_日期.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_日期.FocusHighlightEnabled = true;
            this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_日期.Location = new System.Drawing.Point(0, 0);
            this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.TodayButtonVisible = true;              //显示当前日期按钮
            this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(150, 23);
            this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_日期.TabIndex = 44;
            this.dtp_日期.Visible = false;
            this.dtp_日期.ValueChanged += new System.EventHandler(this.dtp_日期_ValueChanged);
            this.dtp_日期.MouseLeave += new System.EventHandler(this.dtp_日期_MouseLeave);
            // 
            // MyDateTimeInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtp_日期);
            this.Controls.Add(this.txt_日期);
            this.Name = "MyDateTimeInput";
            this.Size = new System.Drawing.Size(150, 23);
            this.Load += new System.EventHandler(this.MyDateTimeInput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
