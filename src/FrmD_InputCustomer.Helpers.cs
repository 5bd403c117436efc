/*
 * Holds static helpers that each do one step on a form, control, tab item, combo item or pay-type
 * combo that the caller passes in: set a property, subscribe an event handler, end initialization
 * or resume and perform layout. They keep no state of their own, so any order of steps comes from
 * the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.Editors;

namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        internal static void SetComboItemText(ComboItem item, string text)
        {
            item.Text = text;
        }

        /// <summary>
        /// Writes the argument straight into the combo's is使用欠款 flag with no check; the next two
        /// helpers do the same for their own flags.
        /// </summary>
        internal static void SetUseDebt(MyPayTypeCombox combo, bool value)
        {
            combo.is使用欠款 = value;
        }

        internal static void SetUsePointsDiscount(MyPayTypeCombox combo, bool value)
        {
            combo.is使用积分折现 = value;
        }

        internal static void SetUsePrepayment(MyPayTypeCombox combo, bool value)
        {
            combo.is使用预收付款 = value;
        }

        internal static void SetMargin(Control control, Padding margin)
        {
            control.Margin = margin;
        }

        internal static void SetPayTypeObject(MyPayTypeCombox combo, EnmuPayTypeObject value)
        {
            combo.供应商顾客 = value;
        }

        internal static void SetTabItemAttachedControl(DevComponents.DotNetBar.TabItem tabItem, Control control)
        {
            tabItem.AttachedControl = control;
        }

        internal static void SetTabItemName(DevComponents.DotNetBar.TabItem tabItem, string name)
        {
            tabItem.Name = name;
        }

        internal static void SetTabItemText(DevComponents.DotNetBar.TabItem tabItem, string text)
        {
            tabItem.Text = text;
        }

        /// <summary>
        /// Once set, pressing Enter in the form clicks this button unless the focused control
        /// handles the key itself.
        /// </summary>
        internal static void SetAcceptButton(Form form, IButtonControl button)
        {
            form.AcceptButton = button;
        }

        /// <summary>
        /// WinForms scales the form by the ratio between these design-time dimensions and the
        /// current ones under the chosen AutoScaleMode.
        /// </summary>
        internal static void SetAutoScaleDimensions(ContainerControl control, SizeF dimensions)
        {
            control.AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(ContainerControl control, AutoScaleMode mode)
        {
            control.AutoScaleMode = mode;
        }

        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetFormBorderStyle(Form form, FormBorderStyle style)
        {
            form.FormBorderStyle = style;
        }

        /// <summary>
        /// With true, the form's key events fire before those of the focused control.
        /// </summary>
        internal static void SetKeyPreview(Form form, bool value)
        {
            form.KeyPreview = value;
        }

        internal static void SetMaximizeBox(Form form, bool value)
        {
            form.MaximizeBox = value;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// Uses +=, so adding the same handler twice makes it run twice per Load; the Shown helper
        /// works the same way.
        /// </summary>
        internal static void AddLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        internal static void AddShownHandler(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        /// <summary>
        /// Layout suspends nest, so layout runs again only after the last matching resume; passing
        /// true also forces any pending layout at that point.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// Ends the component's initialization, letting it apply the property values it deferred
        /// since BeginInit.
        /// </summary>
        internal static void EndInitialize(ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }
}
