namespace zalbeVo.SysManage
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class dlgConfig : XtraForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryCheckCaption(object target, object value)
        {
            ((RepositoryItemCheckEdit) target).Caption = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioGroupIndex(object target, int value)
        {
            ((RepositoryItemCheckEdit) target).RadioGroupIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object target, Size value)
        {
            ((Control) target).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipItemText(object target, object value)
        {
            ((ToolTipItem) target).Text = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSuperToolTipItems(object target)
        {
            return ((SuperToolTip) target).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToolTipItem(object target, object value)
        {
            return ((ToolTipItemCollection) target).Add((BaseToolTipItem) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSuperTip(object target, object value)
        {
            ((BaseControl) target).SuperTip = (SuperToolTip) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value)
        {
            ((Control) target).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditTabStop(object target, bool value)
        {
            ((BaseEdit) target).TabStop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object target, object value)
        {
            ((BaseEdit) target).EditValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object target, object value)
        {
            ((Control) target).Text = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object target, DialogResult value)
        {
            ((BaseButton) target).DialogResult = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object value)
        {
            ((Control) target).Click += (EventHandler) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabPage(object target, object value)
        {
            ((XtraTabControl) target).SelectedTabPage = (XtraTabPage) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabPages(object target)
        {
            return ((XtraTabControl) target).TabPages;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTabPages(object target, object value)
        {
            ((XtraTabPageCollection) target).AddRange((XtraTabPage[]) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((Control) target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object target, object value)
        {
            ((Control.ControlCollection) target).Add((Control) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageSize(object target, Size value)
        {
            ((XtraTabPage) target).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object target, bool value)
        {
            ((TextEdit) target).EnterMoveNextControl = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditorButtons(object target)
        {
            return ((RepositoryItemButtonEdit) target).Buttons;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object target, object value)
        {
            ((EditorButtonCollection) target).AddRange((EditorButton[]) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalcPrecision(object target, int value)
        {
            ((RepositoryItemCalcEdit) target).Precision = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object target, object value)
        {
            ((CheckEdit) target).CheckedChanged += (EventHandler) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowHtmlText(object target, DefaultBoolean value)
        {
            ((SuperToolTip) target).AllowHtmlText = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownRows(object target, int value)
        {
            ((RepositoryItemComboBox) target).DropDownRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextEditStyle(object target, TextEditStyles value)
        {
            ((RepositoryItemButtonEdit) target).TextEditStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsFloatValue(object target, bool value)
        {
            ((RepositoryItemSpinEdit) target).IsFloatValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextEditMask(object target)
        {
            return ((RepositoryItemTextEdit) target).Mask;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditMask(object target, object value)
        {
            ((MaskProperties) target).EditMask = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSpinMaxValue(object target, decimal value)
        {
            ((RepositoryItemSpinEdit) target).MaxValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSpinMinValue(object target, decimal value)
        {
            ((RepositoryItemSpinEdit) target).MinValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLabelAppearance(object target)
        {
            return ((LabelControl) target).Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceForeColor(object target, Color value)
        {
            ((AppearanceObject) target).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object target)
        {
            return ((AppearanceObject) target).Options;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseForeColor(object target, bool value)
        {
            ((AppearanceOptions) target).UseForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseTextOptions(object target, bool value)
        {
            ((AppearanceOptions) target).UseTextOptions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextOptions(object target)
        {
            return ((AppearanceObject) target).TextOptions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVAlignment(object target, VertAlignment value)
        {
            ((TextOptions) target).VAlignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelAutoSizeMode(object target, LabelAutoSizeMode value)
        {
            ((LabelControl) target).AutoSizeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object target, object value)
        {
            ((ComboBoxEdit) target).SelectedIndexChanged += (EventHandler) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object target, bool value)
        {
            ((Control) target).Enabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryReadOnly(object target, bool value)
        {
            ((RepositoryItem) target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonImage()
        {
            return Properties.Resources.XKDRxfW9ls();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object target, object value)
        {
            ((SimpleButton) target).Image = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object target, SizeF value)
        {
            ((ContainerControl) target).AutoScaleDimensions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl) target).AutoScaleMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((Form) target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object target)
        {
            return ((Control) target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object target, FormBorderStyle value)
        {
            ((Form) target).FormBorderStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object target, bool value)
        {
            ((Form) target).MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object target, bool value)
        {
            ((Form) target).MinimizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control) target).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object target, FormStartPosition value)
        {
            ((Form) target).StartPosition = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object value)
        {
            ((Form) target).Load += (EventHandler) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(object target)
        {
            ((ISupportInitialize) target).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control) target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control) target).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((XtraForm) target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            dibDlDuDQjY38yJZBn.l0iXGyVbaluT7nnMkm.gG2HWavzYlRER();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object target, bool value)
        {
            ((CheckEdit) target).Checked = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DoubleToDecimal(double value)
        {
            return (decimal) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalcValue(object target, decimal value)
        {
            ((CalcEdit) target).Value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal IntToDecimal(int value)
        {
            return (decimal) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSpinValue(object target, decimal value)
        {
            ((SpinEdit) target).Value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object target)
        {
            return ((RepositoryItemComboBox) target).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItemArray(object target, object value)
        {
            ((ComboBoxItemCollection) target).AddRange((object[]) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object target)
        {
            return ((System.Collections.CollectionBase) target).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboSelectedIndex(object target, int value)
        {
            ((ComboBoxEdit) target).SelectedIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsFreeVersion()
        {
            return Data.SysCfg.FreeVersion;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object target, bool value)
        {
            ((Control) target).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultPrinterName()
        {
            return ZalneNex.Print.PublicFunc.DEFAULT_PRINTER_NAME;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object target, object value)
        {
            return ((ComboBoxItemCollection) target).Add(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItemCollection(object target, object value)
        {
            ((ComboBoxItemCollection) target).AddRange((System.Collections.ICollection) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboSelectedItem(object target, object value)
        {
            ((ComboBoxEdit) target).SelectedItem = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object target)
        {
            return ((Control) target).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object target)
        {
            return ((string) target).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ReadIniInt(object ini, object section, object key, int defaultValue)
        {
            return ((ZalneNex.Utility.Ini) ini).IniReadInt((string) section, (string) key, defaultValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelp(object manager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager) manager).Add(control, htType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelpClick(object manager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager) manager).AddClick(control, htType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetChecked(object target)
        {
            return ((CheckEdit) target).Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCalcValue(object target)
        {
            return ((CalcEdit) target).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double DecimalToDouble(decimal value)
        {
            return (double) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int DecimalToInt(decimal value)
        {
            return (int) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal RoundDecimal(decimal value, int decimals, MidpointRounding mode)
        {
            return Math.Round(value, decimals, mode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSpinValue(object target)
        {
            return ((SpinEdit) target).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetComboSelectedIndex(object target)
        {
            return ((ComboBoxEdit) target).SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAutoBackup()
        {
            return AutoBackup.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartAutoBackup(object target)
        {
            ((AutoBackup) target).Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StopAutoBackup(object target)
        {
            ((AutoBackup) target).Stop();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveDbConfig()
        {
            Data.SysCfg.SaveDbConfig();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveConfig()
        {
            Data.SysCfg.SaveConfig();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMainForm()
        {
            return Main.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowMainBarItem(object target)
        {
            ((Main) target).ShowBarItem();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMainTabCloseMode(object target)
        {
            ((Main) target).SetTabCloseMode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float DecimalToFloat(decimal value)
        {
            return (float) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DoPrintPreview(object printerName, object portName, float fontSize, object content)
        {
            POS.Print.PrinterHandler.DoPrintPreview((string) printerName, (string) portName, fontSize, (string) content);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object left, object right)
        {
            return ((string) left) != ((string) right);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object text, object part)
        {
            return ((string) text).Contains((string) part);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLptControl(object portName)
        {
            return POS.Print.LPTControl.Instance((string) portName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsLptOpened(object target)
        {
            return ((POS.Print.LPTControl) target).IsOpened;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CloseLpt(object target)
        {
            return ((POS.Print.LPTControl) target).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSerialControl(object portName)
        {
            return POS.Print.SerialControl.Instance((string) portName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsSerialOpened(object target)
        {
            return ((POS.Print.SerialControl) target).IsOpened;
        }
    }
}
