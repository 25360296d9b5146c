/*
 * Static helpers on the dlgOtherSale partial class that take WinForms and DevExpress components
 * typed as object, cast each one to a single concrete type, and then set one property, return one
 * sub-object or collection, add an array of children, or attach an event handler. Getters such as
 * GetBarManagerItems, GetLinksPersistInfo or GetAppearanceOptions return the live object, and the
 * caller passes it into the matching Add or Set helper, so changes land on that same instance.
 * Apart from the colour, image and paint helpers, every effect lands on a component the caller
 * passes in; no helper keeps state of its own. A wrong argument type fails at the cast with
 * InvalidCastException, and a null component fails on member access, while null strings, arrays
 * and handlers pass their casts unchanged.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using zalbeVo.Properties;
using zalbeVo.Temp;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.ViewInfo;

#endregion

namespace zalbeVo.POS {
    public partial class dlgOtherSale : dlgBaseAddEdit {
        /// <summary>
        /// Returns the index that BarDockControls.Add gives the new dock control in that
        /// collection.
        /// </summary>
        internal static int AddBarDockControl(object dockControls, object dockControl) {
            return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)dockControls).Add((BarDockControl)dockControl);
        }

        /// <summary>
        /// The form argument must be a Control, so passing a component that is not a control throws
        /// at the cast before the manager is touched.
        /// </summary>
        internal static void SetBarManagerForm(object manager, object form) {
            ((BarManager)manager).Form = (Control)form;
        }

        /// <summary>
        /// The returned BarItems is the manager's own collection, so AddBarItems on it registers
        /// the items with that manager directly.
        /// </summary>
        internal static object GetBarManagerItems(object manager) {
            return ((BarManager)manager).Items;
        }

        /// <summary>
        /// The range must be an array whose runtime element type is BarItem or derives from it,
        /// which array covariance allows; an object[] holding bar items still fails the cast.
        /// </summary>
        internal static void AddBarItems(object items, object range) {
            ((BarItems)items).AddRange((BarItem[])range);
        }

        /// <summary>
        /// Value parameters such as this int are typed, not object, so only the manager argument
        /// can fail its cast.
        /// </summary>
        internal static void SetMaxItemId(object manager, int value) {
            ((BarManager)manager).MaxItemId = value;
        }

        /// <summary>
        /// Only the container is cast; the returned RepositoryItemCollection is its live list,
        /// which AddRepositoryItems then fills.
        /// </summary>
        internal static object GetRepositoryItems(object container) {
            return ((ComponentEditorContainer)container).RepositoryItems;
        }

        internal static void AddRepositoryItems(object items, object range) {
            ((RepositoryItemCollection)items).AddRange((RepositoryItem[])range);
        }

        internal static void SetStatusBar(object manager, object bar) {
            ((BarManager)manager).StatusBar = (Bar)bar;
        }

        internal static void SetBarName(object bar, object name) {
            ((Bar)bar).BarName = (string)name;
        }

        internal static void SetCanDockStyle(object bar, BarCanDockStyle value) {
            ((Bar)bar).CanDockStyle = value;
        }

        internal static void SetDockCol(object bar, int value) {
            ((Bar)bar).DockCol = value;
        }

        internal static void SetDockRow(object bar, int value) {
            ((Bar)bar).DockRow = value;
        }

        internal static void SetBarDockStyle(object bar, BarDockStyle value) {
            ((Bar)bar).DockStyle = value;
        }

        internal static object GetLinksPersistInfo(object bar) {
            return ((Bar)bar).LinksPersistInfo;
        }

        /// <summary>
        /// Appends to the collection returned by GetLinksPersistInfo, and the range must be a
        /// LinkPersistInfo array at runtime for the cast to pass.
        /// </summary>
        internal static void AddLinksPersistInfo(object links, object range) {
            ((LinksInfo)links).AddRange((LinkPersistInfo[])range);
        }

        /// <summary>
        /// The three setters that follow cast their argument back to BarOptions, so they accept
        /// only an object obtained this way.
        /// </summary>
        internal static object GetOptionsBar(object bar) {
            return ((Bar)bar).OptionsBar;
        }

        internal static void SetAllowQuickCustomization(object options, bool value) {
            ((BarOptions)options).AllowQuickCustomization = value;
        }

        internal static void SetDrawDragBorder(object options, bool value) {
            ((BarOptions)options).DrawDragBorder = value;
        }

        internal static void SetUseWholeRow(object options, bool value) {
            ((BarOptions)options).UseWholeRow = value;
        }

        internal static void SetBarText(object bar, object text) {
            ((Bar)bar).Text = (string)text;
        }

        internal static void SetStaticItemAutoSize(object item, BarStaticItemSize value) {
            ((BarStaticItem)item).AutoSize = value;
        }

        internal static void SetItemCaption(object item, object caption) {
            ((BarItem)item).Caption = (string)caption;
        }

        internal static void SetItemId(object item, int value) {
            ((BarItem)item).Id = value;
        }

        internal static void SetItemName(object item, object name) {
            ((BarItem)item).Name = (string)name;
        }

        internal static void SetToolTipItemText(object item, object text) {
            ((ToolTipItem)item).Text = (string)text;
        }

        internal static object GetSuperTipItems(object superTip) {
            return ((SuperToolTip)superTip).Items;
        }

        /// <summary>
        /// Returns the index from ToolTipItemCollection.Add; the item is cast to BaseToolTipItem,
        /// so any tooltip item kind derived from it passes.
        /// </summary>
        internal static int AddToolTipItem(object items, object item) {
            return ((ToolTipItemCollection)items).Add((BaseToolTipItem)item);
        }

        /// <summary>
        /// Targets any BarItem, while SetControlSuperTip targets a BaseControl; both cast the same
        /// SuperToolTip type.
        /// </summary>
        internal static void SetItemSuperTip(object item, object superTip) {
            ((BarItem)item).SuperTip = (SuperToolTip)superTip;
        }

        internal static void SetStaticItemTextAlignment(object item, StringAlignment value) {
            ((BarStaticItem)item).TextAlignment = value;
        }

        internal static void SetItemWidth(object item, int value) {
            ((BarItem)item).Width = value;
        }

        internal static void SetRepositoryAutoHeight(object item, bool value) {
            ((RepositoryItem)item).AutoHeight = value;
        }

        internal static void SetRepositoryName(object item, object name) {
            ((RepositoryItem)item).Name = (string)name;
        }

        /// <summary>
        /// The returned appearance is later cast to AppearanceObject by SetBackColor and
        /// GetAppearanceOptions.
        /// </summary>
        internal static object GetScrollableAppearance(object control) {
            return ((XtraScrollableControl)control).Appearance;
        }

        /// <summary>
        /// Builds an opaque colour with alpha fixed at 255; for example ColorFromRgb(0, 128, 255)
        /// yields ARGB 0xFF0080FF. Color.FromArgb throws ArgumentException if any component lies
        /// outside 0 to 255.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue) {
            return Color.FromArgb(red, green, blue);
        }

        internal static void SetBackColor(object appearance, Color value) {
            ((AppearanceObject)appearance).BackColor = value;
        }

        internal static object GetAppearanceOptions(object appearance) {
            return ((AppearanceObject)appearance).Options;
        }

        internal static void SetUseBackColor(object options, bool value) {
            ((AppearanceOptions)options).UseBackColor = value;
        }

        /// <summary>
        /// GetFormControls returns the same Control.Controls; AddControl casts either result to
        /// Control.ControlCollection, which it is for any Control.
        /// </summary>
        internal static object GetControls(object control) {
            return ((Control)control).Controls;
        }

        internal static void AddControl(object controls, object control) {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetDock(object control, DockStyle value) {
            ((Control)control).Dock = value;
        }

        internal static void SetLocation(object control, Point value) {
            ((Control)control).Location = value;
        }

        internal static void SetControlName(object control, object name) {
            ((Control)control).Name = (string)name;
        }

        internal static void SetSize(object control, Size value) {
            ((Control)control).Size = value;
        }

        internal static void SetTabIndex(object control, int value) {
            ((Control)control).TabIndex = value;
        }

        /// <summary>
        /// The label's appearance is passed on to SetFont and SetUseFont, which cast it to
        /// AppearanceObject.
        /// </summary>
        internal static object GetLabelAppearance(object label) {
            return ((LabelControl)label).Appearance;
        }

        internal static void SetFont(object appearance, object font) {
            ((AppearanceObject)appearance).Font = (Font)font;
        }

        internal static void SetUseFont(object options, bool value) {
            ((AppearanceOptions)options).UseFont = value;
        }

        internal static void SetControlText(object control, object text) {
            ((Control)control).Text = (string)text;
        }

        internal static void SetAnchor(object control, AnchorStyles value) {
            ((Control)control).Anchor = value;
        }

        internal static void SetControlSuperTip(object control, object superTip) {
            ((BaseControl)control).SuperTip = (SuperToolTip)superTip;
        }

        internal static void SetAllowHtmlTextInToolTip(object control, DefaultBoolean value) {
            ((BaseControl)control).AllowHtmlTextInToolTip = value;
        }

        /// <summary>
        /// Returns whatever Resources.GetLabelImage yields, typed as object; SetImage casts it to
        /// Image, so a result that is not an image fails there, not here.
        /// </summary>
        internal static object GetLabelImage() {
            return Resources.GetLabelImage();
        }

        internal static void SetImage(object appearance, object image) {
            ((AppearanceObject)appearance).Image = (Image)image;
        }

        internal static void SetUseImage(object options, bool value) {
            ((AppearanceOptions)options).UseImage = value;
        }

        internal static void SetImageAlignToText(object label, ImageAlignToText value) {
            ((LabelControl)label).ImageAlignToText = value;
        }

        internal static void SetEnterMoveNextControl(object edit, bool value) {
            ((TextEdit)edit).EnterMoveNextControl = value;
        }

        /// <summary>
        /// The cast is to the IDXMenuManager interface, so any object implementing it passes, not
        /// only a BarManager.
        /// </summary>
        internal static void SetMenuManager(object edit, object menuManager) {
            ((BaseEdit)edit).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)menuManager;
        }

        internal static object GetRepositoryAppearance(object item) {
            return ((RepositoryItem)item).Appearance;
        }

        /// <summary>
        /// Lookup and popup repository items derive from RepositoryItemButtonEdit, so they pass
        /// this cast as well.
        /// </summary>
        internal static object GetButtons(object item) {
            return ((RepositoryItemButtonEdit)item).Buttons;
        }

        internal static void AddButtons(object buttons, object range) {
            ((EditorButtonCollection)buttons).AddRange((EditorButton[])range);
        }

        /// <summary>
        /// The view must be a GridView and becomes the drop-down view of the grid lookup item; the
        /// grid-view helpers below configure that same object.
        /// </summary>
        internal static void SetLookUpView(object item, object view) {
            ((RepositoryItemGridLookUpEdit)item).View = (GridView)view;
        }

        internal static void SetFocusRectStyle(object view, DrawFocusRectStyle value) {
            ((GridView)view).FocusRectStyle = value;
        }

        internal static void SetViewName(object view, object name) {
            ((BaseView)view).Name = (string)name;
        }

        internal static object GetOptionsSelection(object view) {
            return ((GridView)view).OptionsSelection;
        }

        internal static void SetEnableAppearanceFocusedCell(object options, bool value) {
            ((GridOptionsSelection)options).EnableAppearanceFocusedCell = value;
        }

        internal static object GetOptionsView(object view) {
            return ((GridView)view).OptionsView;
        }

        internal static void SetShowGroupPanel(object options, bool value) {
            ((GridOptionsView)options).ShowGroupPanel = value;
        }

        /// <summary>
        /// EditValue accepts any object, so the value itself is not cast; a value that differs from
        /// the current one raises EditValueChanged, including handlers attached through
        /// AddEditValueChanged.
        /// </summary>
        internal static void SetEditValue(object edit, object value) {
            ((BaseEdit)edit).EditValue = value;
        }

        internal static void SetImeMode(object control, ImeMode value) {
            ((Control)control).ImeMode = value;
        }

        internal static void SetPrecision(object item, int value) {
            ((RepositoryItemCalcEdit)item).Precision = value;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate; += does not check for an existing
        /// subscription, so adding the same handler twice makes it run twice. AddClick, AddLeave,
        /// AddSelectedIndexChanged and AddLoad follow the same rule.
        /// </summary>
        internal static void AddEditValueChanged(object edit, object handler) {
            ((BaseEdit)edit).EditValueChanged += (EventHandler)handler;
        }

        internal static object GetDisplayFormat(object item) {
            return ((RepositoryItem)item).DisplayFormat;
        }

        /// <summary>
        /// FormatString is applied according to the FormatType set through SetFormatType on the
        /// same FormatInfo returned by GetDisplayFormat.
        /// </summary>
        internal static void SetFormatString(object format, object value) {
            ((FormatInfo)format).FormatString = (string)value;
        }

        internal static void SetFormatType(object format, FormatType value) {
            ((FormatInfo)format).FormatType = value;
        }

        internal static object GetStyleControlAppearance(object control) {
            return ((BaseStyleControl)control).Appearance;
        }

        internal static void AddClick(object control, object handler) {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Sets the second background colour on the same kind of AppearanceObject that SetBackColor
        /// fills.
        /// </summary>
        internal static void SetBackColor2(object appearance, Color value) {
            ((AppearanceObject)appearance).BackColor2 = value;
        }

        internal static void SetLabelAutoSizeMode(object label, LabelAutoSizeMode value) {
            ((LabelControl)label).AutoSizeMode = value;
        }

        internal static void SetUseTextOptions(object options, bool value) {
            ((AppearanceOptions)options).UseTextOptions = value;
        }

        internal static object GetTextOptions(object appearance) {
            return ((AppearanceObject)appearance).TextOptions;
        }

        internal static void SetHAlignment(object textOptions, HorzAlignment value) {
            ((TextOptions)textOptions).HAlignment = value;
        }

        internal static void AddLeave(object control, object handler) {
            ((Control)control).Leave += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the known colour Color.Red. Because Color equality also compares the
        /// known-colour state, it is not equal under == to ColorFromRgb(255, 0, 0), even though the
        /// ARGB values match.
        /// </summary>
        internal static Color GetRedColor() {
            return Color.Red;
        }

        internal static void SetForeColor(object appearance, Color value) {
            ((AppearanceObject)appearance).ForeColor = value;
        }

        internal static void SetUseForeColor(object options, bool value) {
            ((AppearanceOptions)options).UseForeColor = value;
        }

        internal static void SetRepositoryReadOnly(object item, bool value) {
            ((RepositoryItem)item).ReadOnly = value;
        }

        internal static void AddSelectedIndexChanged(object comboBox, object handler) {
            ((ComboBoxEdit)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Casts to ContainerControl, which both Form and UserControl derive from, so either can be
        /// scaled through this helper.
        /// </summary>
        internal static void SetAutoScaleDimensions(object control, SizeF value) {
            ((ContainerControl)control).AutoScaleDimensions = value;
        }

        internal static void SetAutoScaleMode(object control, AutoScaleMode value) {
            ((ContainerControl)control).AutoScaleMode = value;
        }

        /// <summary>
        /// ClientSize is the inner area; the outer size of the form follows from the border style
        /// set through SetFormBorderStyle.
        /// </summary>
        internal static void SetClientSize(object form, Size value) {
            ((Form)form).ClientSize = value;
        }

        internal static object GetFormControls(object control) {
            return ((Control)control).Controls;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle value) {
            ((Form)form).FormBorderStyle = value;
        }

        internal static void SetMaximizeBox(object form, bool value) {
            ((Form)form).MaximizeBox = value;
        }

        internal static void SetMinimizeBox(object form, bool value) {
            ((Form)form).MinimizeBox = value;
        }

        /// <summary>
        /// Has the same effect as SetControlName, and a null name also passes the string cast.
        /// </summary>
        internal static void SetFormName(object control, object name) {
            ((Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, FormStartPosition value) {
            ((Form)form).StartPosition = value;
        }

        internal static void AddLoad(object form, object handler) {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Completes an ISupportInitialize phase; by that interface's contract it pairs with a
        /// BeginInit on the same component, which applies its deferred settings here.
        /// </summary>
        internal static void EndInit(object component) {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With performLayout true, ResumeLayout runs any pending layout at once; with false it
        /// only re-enables layout, and PerformControlLayout can run the layout later.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout) {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control) {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Needs an XtraForm, unlike ResumeControlLayout, which accepts any Control.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout) {
            ((XtraForm)form).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Takes no component and calls the static XPaint.ForceTextRenderPaint, so its effect is
        /// not tied to one dialog instance.
        /// </summary>
        internal static void ForceTextRenderPaint() {
            XPaint.ForceTextRenderPaint();
        }
    }
}
