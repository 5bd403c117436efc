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
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState mode)
        {
            ((DataGridViewCellStyle)style).WrapMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(object control, object menu)
        {
            ((Control)control).ContextMenuStrip = (ContextMenuStrip)menu;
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
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool value)
        {
            ((DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowsDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).RowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClick(object grid, object handler)
        {
            ((DataGridView)grid).CellDoubleClick += (DataGridViewCellEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDown(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCurrentCellChanged(object grid, object handler)
        {
            ((DataGridView)grid).CurrentCellChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectionChanged(object grid, object handler)
        {
            ((DataGridView)grid).SelectionChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEnter(object control, object handler)
        {
            ((Control)control).Enter += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object column, DataGridViewColumnSortMode mode)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object strip)
        {
            return ((ToolStrip)strip).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColor(object button, Color color)
        {
            ((MyButton)button).ButtonColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonText(object button, object text)
        {
            ((MyButton)button).ButtonText = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetLightPinkColor()
        {
            return Color.LightPink;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonGlowColor(object button, Color color)
        {
            ((MyButton)button).GlowColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageAlign(object button, ContentAlignment alignment)
        {
            ((MyButton)button).ImageAlign = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonIsClickRoule(object button, bool value)
        {
            ((MyButton)button).isClickRoule = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonIsRoule(object button, bool value)
        {
            ((MyButton)button).isRoule = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonLabelClickHandler(object button, object handler)
        {
            ((MyButton)button).labelClickHanderl = (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTag(object control, object tag)
        {
            ((Control)control).Tag = tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlign(object button, ContentAlignment alignment)
        {
            ((MyButton)button).TextAlign = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object balloonTip, object control, object caption)
        {
            ((BalloonTip)balloonTip).SetBalloonCaption((Control)control, (string)caption);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object balloonTip, object control, object text)
        {
            ((BalloonTip)balloonTip).SetBalloonText((Control)control, (string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRadioButtonCheckedChanged(object radioButton, object handler)
        {
            ((RadioButton)radioButton).CheckedChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((TextBoxX)textBox).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object style, object styleClass)
        {
            ((ElementStyle)style).Class = (string)styleClass;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object textBox, bool value)
        {
            ((TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object control, ImeMode mode)
        {
            ((Control)control).ImeMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object textBox, int length)
        {
            ((TextBoxBase)textBox).MaxLength = length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object control)
        {
            return ((BaseItemControl)control).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object style, eStyleBorderType borderType)
        {
            ((ElementStyle)style).BorderBottom = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object style, Color color)
        {
            ((ElementStyle)style).BorderBottomColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object style, int width)
        {
            ((ElementStyle)style).BorderBottomWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object lableLine, Color color)
        {
            ((LableLine)lableLine).LineColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableHeadersVisualStyles(object grid, bool value)
        {
            ((DataGridView)grid).EnableHeadersVisualStyles = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object panel, Color color)
        {
            ((PanelEx)panel).CanvasColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object panel, eDotNetBarStyle style)
        {
            ((PanelEx)panel).ColorSchemeStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderWidth(object style, int width)
        {
            ((ItemStyle)style).BorderWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanEditTree(object tree, bool value)
        {
            ((GoodsTree)tree).canEditTree = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object treeView, bool value)
        {
            ((TreeView)treeView).HideSelection = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeItemHeight(object treeView, int height)
        {
            ((TreeView)treeView).ItemHeight = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAfterSelect(object treeView, object handler)
        {
            ((TreeView)treeView).AfterSelect += (TreeViewEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckBoxCheckedChanged(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(object splitter, bool value)
        {
            ((Splitter)splitter).TabStop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object form, object button)
        {
            ((Form)form).AcceptButton = (IButtonControl)button;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancelButton(object form, object button)
        {
            ((Form)form).CancelButton = (IButtonControl)button;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
