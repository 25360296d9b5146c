/*
 * Static helpers that take controls, forms, appearance options and handlers as plain object
 * arguments, cast each one to the WinForms or DevExpress type it needs, and then set one property,
 * attach one event handler, or run one initialization or layout step. Every cast is unchecked, so
 * an argument of the wrong type throws InvalidCastException at the call. The last four helpers
 * wrap the closing steps of control setup: finishing initialization, resuming layout and forcing a
 * layout pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Print;
using zalbeVo.Temp;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsOut : dlgBaseAddEdit
    {
        internal static void SetUseImage(object options, bool value)
        {
            ((AppearanceOptions)options).UseImage = value;
        }

        internal static void SetAutoSizeMode(object label, LabelAutoSizeMode mode)
        {
            ((LabelControl)label).AutoSizeMode = mode;
        }

        internal static void SetImageAlignToText(object label, ImageAlignToText align)
        {
            ((LabelControl)label).ImageAlignToText = align;
        }

        /// <summary>
        /// Used where a caller wants the color as a value rather than a Color.Blue reference.
        /// </summary>
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// The handler argument must already be an EventHandler delegate; any other delegate type
        /// fails the cast. A null handler passes the cast, and adding it changes nothing.
        /// </summary>
        internal static void AddLeaveHandler(object control, object handler)
        {
            ((Control)control).Leave += (EventHandler)handler;
        }

        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// When the form is shown modally, clicking this button sets the form's DialogResult to the
        /// given value and closes the form.
        /// </summary>
        internal static void SetDialogResult(object button, DialogResult result)
        {
            ((BaseButton)button).DialogResult = result;
        }

        /// <summary>
        /// The button must implement IButtonControl; the form then clicks it when Enter is pressed.
        /// SetCancelButton does the same for the Escape key.
        /// </summary>
        internal static void SetAcceptButton(object form, object button)
        {
            ((Form)form).AcceptButton = (IButtonControl)button;
        }

        internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        internal static void SetCancelButton(object form, object button)
        {
            ((Form)form).CancelButton = (IButtonControl)button;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        /// <summary>
        /// Returns the child ControlCollection typed as object, so callers must cast it back before
        /// adding controls.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        internal static void SetMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        internal static void SetMinimizeBox(object form, bool value)
        {
            ((Form)form).MinimizeBox = value;
        }

        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Completes a batch initialization on components that implement ISupportInitialize, such
        /// as DevExpress grids and editors.
        /// </summary>
        internal static void EndInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// This only has an effect after a matching SuspendLayout. Passing false defers the layout
        /// pass until PerformControlLayout is called.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
