/*
 * Static one-call wrappers that each set one property, read one value, subscribe one event handler
 * or run one method on WinForms and DotNetBar controls, grids, tool strips, styles and forms
 * belonging to this dialog. Each marked method does exactly one thing and holds no state of its
 * own, so any sequencing rule comes from the wrapped framework member. Grid and column settings,
 * for example, must respect the rule that links SelectionMode and column SortMode. The layout
 * helpers close a SuspendLayout or BeginInit that the caller opened earlier. Because every member
 * is marked NoInlining, the JIT keeps each one as a real call with its own stack frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using Frame;
using Frame.MyControls;

using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using Timer = System.Timers.Timer;
using DevComponents.DotNetBar;
using grproLib;


namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// NoInlining stops the JIT from merging this body into its caller, so an exception raised
        /// by the setter shows this wrapper in the stack trace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(DataGridViewCellStyle style, Color color)
        {
            style.ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionBackColor = color;
        }

        /// <summary>
        /// SystemColors values follow the user's current Windows colour scheme and are read at the
        /// moment of the call, so a later theme change does not update a colour already stored in a
        /// style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionForeColor = color;
        }

        /// <summary>
        /// NotSet makes the style inherit wrapping from its parent style. True wraps long text only
        /// when the row is tall enough, or when rows auto-size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(DataGridViewCellStyle style, DataGridViewTriState mode)
        {
            style.WrapMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.ColumnHeadersDefaultCellStyle = style;
        }

        /// <summary>
        /// AutoSize makes the header height follow the header text and ignores ColumnHeadersHeight.
        /// EnableResizing lets the user drag the header border instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            grid.ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// The columns are appended in array order, which becomes their display order. A null
        /// element, or a column already owned by another grid, makes AddRange throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(DataGridViewColumnCollection columns, DataGridViewColumn[] range)
        {
            columns.AddRange(range);
        }

        /// <summary>
        /// The menu opens when the control is right-clicked. Passing null removes any menu already
        /// attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(Control control, ContextMenuStrip menu)
        {
            control.ContextMenuStrip = menu;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.DefaultCellStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(DataGridView grid, Color color)
        {
            grid.GridColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(DataGridViewX grid, bool value)
        {
            grid.HighlightSelectedColumnHeaders = value;
        }

        /// <summary>
        /// When this is false, clicking or shift-clicking leaves at most one cell, row or column
        /// selected, depending on SelectionMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(DataGridView grid, bool value)
        {
            grid.MultiSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.RowHeadersDefaultCellStyle = style;
        }

        /// <summary>
        /// The framework rejects widths below 4 or above 32768 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(DataGridView grid, int width)
        {
            grid.RowHeadersWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowsDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.RowsDefaultCellStyle = style;
        }

        /// <summary>
        /// This returns the grid's live template row, so SetRowHeight on the result changes the
        /// height of rows created afterwards. Rows that already exist keep their height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataGridViewRow GetRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(DataGridViewRow row, int height)
        {
            row.Height = height;
        }

        /// <summary>
        /// Switching to FullColumnSelect or ColumnHeaderSelect throws InvalidOperationException
        /// while any column still has SortMode Automatic. Call SetTextBoxColumnSortMode with a
        /// non-automatic mode first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(DataGridView grid, DataGridViewSelectionMode mode)
        {
            grid.SelectionMode = mode;
        }

        /// <summary>
        /// This subscribes with +=, as every Add helper below does. Calling it twice with the same
        /// handler subscribes it twice, so the handler then runs twice per event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClick(DataGridView grid, DataGridViewCellEventHandler handler)
        {
            grid.CellDoubleClick += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDown(DataGridView grid, DataGridViewCellMouseEventHandler handler)
        {
            grid.CellMouseDown += handler;
        }

        /// <summary>
        /// CurrentCellChanged also fires when the grid moves the current cell itself, for example
        /// while rows are added or the data source is replaced, not only on user clicks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCurrentCellChanged(DataGridView grid, EventHandler handler)
        {
            grid.CurrentCellChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectionChanged(DataGridView grid, EventHandler handler)
        {
            grid.SelectionChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEnter(Control control, EventHandler handler)
        {
            control.Enter += handler;
        }

        /// <summary>
        /// This binds the column to the data-source property or table column of that name. A name
        /// the source does not have leaves the column's cells empty instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(DataGridViewColumn column, string name)
        {
            column.DataPropertyName = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            column.Name = name;
        }

        /// <summary>
        /// DataGridViewBand is the base class of both rows and columns, so the same helper makes
        /// either one read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(DataGridViewBand band, bool value)
        {
            band.ReadOnly = value;
        }

        /// <summary>
        /// A column with Automatic sort mode sorts when its header is clicked. NotSortable or
        /// Programmatic also clears the condition that blocks column-based SelectionMode values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(DataGridViewTextBoxColumn column, DataGridViewColumnSortMode mode)
        {
            column.SortMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        /// <summary>
        /// This is a standard .NET format string applied when cell values are displayed. Under
        /// en-US culture, "N2" shows the value 1234.5 as 1,234.50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(DataGridViewCellStyle style, string format)
        {
            style.Format = format;
        }

        /// <summary>
        /// This assigns the style object itself, so later changes to that same instance through the
        /// style setters above still reach this band.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        /// <summary>
        /// The returned collection is live. AddToolStripItemRange adds items straight into the
        /// strip, in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ToolStripItemCollection GetToolStripItems(ToolStrip strip)
        {
            return strip.Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(ToolStripItemCollection items, ToolStripItem[] range)
        {
            items.AddRange(range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(ToolStripItem item, string name)
        {
            item.Name = name;
        }

        /// <summary>
        /// ToolStripItem.AutoSize defaults to true, and while it stays true the strip can recompute
        /// this size from the item's text and image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(ToolStripItem item, Size size)
        {
            item.Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(ToolStripItem item, string text)
        {
            item.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(ToolStripItem item, EventHandler handler)
        {
            item.Click += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColor(MyButton button, Color color)
        {
            button.ButtonColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonText(MyButton button, string text)
        {
            button.ButtonText = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetLightPinkColor()
        {
            return Color.LightPink;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonGlowColor(MyButton button, Color color)
        {
            button.GlowColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageAlign(MyButton button, ContentAlignment alignment)
        {
            button.ImageAlign = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonIsClickRoule(MyButton button, bool value)
        {
            button.isClickRoule = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonIsRoule(MyButton button, bool value)
        {
            button.isRoule = value;
        }

        /// <summary>
        /// Unlike the += helpers, this is a plain assignment, so a second call replaces the earlier
        /// handler instead of adding a second one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonLabelClickHandler(MyButton button, EventHandler handler)
        {
            button.labelClickHanderl = handler;
        }

        /// <summary>
        /// Tag holds any object and WinForms itself never reads it. Its meaning depends entirely on
        /// the code that reads the value back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTag(Control control, object tag)
        {
            control.Tag = tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlign(MyButton button, ContentAlignment alignment)
        {
            button.TextAlign = alignment;
        }

        /// <summary>
        /// BalloonTip keeps caption and text per control, so this call and SetBalloonText must
        /// receive the same control to describe one tip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(BalloonTip balloonTip, Control control, string caption)
        {
            balloonTip.SetBalloonCaption(control, caption);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(BalloonTip balloonTip, Control control, string text)
        {
            balloonTip.SetBalloonText(control, text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(ButtonBase button, bool value)
        {
            button.UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRadioButtonCheckedChanged(RadioButton radioButton, EventHandler handler)
        {
            radioButton.CheckedChanged += handler;
        }

        /// <summary>
        /// This returns the text box's live border style object, so SetElementStyleClass on the
        /// result restyles the text box directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ElementStyle GetTextBoxBorder(TextBoxX textBox)
        {
            return textBox.Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(ElementStyle style, string styleClass)
        {
            style.Class = styleClass;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(TextBoxX textBox, bool value)
        {
            textBox.FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(Control control, ImeMode mode)
        {
            control.ImeMode = mode;
        }

        /// <summary>
        /// Negative lengths make TextBoxBase throw ArgumentOutOfRangeException. The limit covers
        /// typing and pasting, but text assigned in code is not truncated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(TextBoxBase textBox, int length)
        {
            textBox.MaxLength = length;
        }

        /// <summary>
        /// TextChanged fires for changes made in code as well as for typing, so a handler that sets
        /// Text itself can re-enter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(Control control, EventHandler handler)
        {
            control.TextChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(Label label, ContentAlignment alignment)
        {
            label.TextAlign = alignment;
        }

        /// <summary>
        /// Like GetTextBoxBorder, this returns the live ElementStyle. The three SetBorderBottom
        /// helpers that follow are meant to be applied to the object it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ElementStyle GetBackgroundStyle(BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(ElementStyle style, eStyleBorderType borderType)
        {
            style.BorderBottom = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(ElementStyle style, Color color)
        {
            style.BorderBottomColor = color;
        }

        /// <summary>
        /// The bottom border is drawn only when SetBorderBottom has chosen a border type other than
        /// none. The width and colour settings alone show nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(ElementStyle style, int width)
        {
            style.BorderBottomWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(LableLine lableLine, Color color)
        {
            lableLine.LineColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        /// <summary>
        /// When visual styles are enabled, header colours from ColumnHeadersDefaultCellStyle are
        /// ignored unless this is set to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableHeadersVisualStyles(DataGridView grid, bool value)
        {
            grid.EnableHeadersVisualStyles = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(PanelEx panel, Color color)
        {
            panel.CanvasColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(PanelEx panel, eDotNetBarStyle style)
        {
            panel.ColorSchemeStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderWidth(ItemStyle style, int width)
        {
            style.BorderWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanEditTree(GoodsTree tree, bool value)
        {
            tree.canEditTree = value;
        }

        /// <summary>
        /// False keeps the selected node highlighted after the tree loses focus, so the selection
        /// stays visible while another control is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(TreeView treeView, bool value)
        {
            treeView.HideSelection = value;
        }

        /// <summary>
        /// TreeView rejects heights below 1 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeItemHeight(TreeView treeView, int height)
        {
            treeView.ItemHeight = height;
        }

        /// <summary>
        /// AfterSelect fires for both mouse and keyboard selection, and also when code assigns
        /// SelectedNode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAfterSelect(TreeView treeView, TreeViewEventHandler handler)
        {
            treeView.AfterSelect += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(Control control, KeyEventHandler handler)
        {
            control.KeyDown += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckBoxCheckedChanged(CheckBox checkBox, EventHandler handler)
        {
            checkBox.CheckedChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(Splitter splitter, bool value)
        {
            splitter.TabStop = value;
        }

        /// <summary>
        /// The accept button is clicked when Enter is pressed and no other button has focus. The
        /// cancel button set below responds to Esc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(Form form, IButtonControl button)
        {
            form.AcceptButton = button;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancelButton(Form form, IButtonControl button)
        {
            form.CancelButton = button;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer form size comes out larger
        /// by the non-client area of the chosen FormBorderStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(Form form, FormBorderStyle style)
        {
            form.FormBorderStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(Form form, bool value)
        {
            form.MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(Form form, FormClosingEventHandler handler)
        {
            form.FormClosing += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// Shown fires once, the first time the form is displayed, after Load has completed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShown(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        /// <summary>
        /// This returns the live child collection of the control, so adding to it re-parents the
        /// added controls immediately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        /// <summary>
        /// This closes one SuspendLayout call. Suspends are counted, so layout resumes only when
        /// every suspend has been matched, and true then runs any pending layout immediately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// This forces a layout pass now, which is the usual follow-up after ResumeLayout(false)
        /// has reopened layout without running it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// This closes the BeginInit batch that ISupportInitialize components expect. Without it,
        /// components that defer applying settings until EndInit stay half-initialized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(System.ComponentModel.ISupportInitialize component)
        {
            component.EndInit();
        }

        /// <summary>
        /// The body is identical to ResumeControlLayout, and it is used for the same matched
        /// SuspendLayout rule when applied to the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }
}
