/*
 * Fills the configuration dialog's controls from the static SysCfg settings when the form loads,
 * and adds the list items for the printer, port, display-type and other combo boxes. Single
 * settings map onto option-button groups by comparing the stored value to each button's value. The
 * display baud rate is read from an INI file using the display port chosen just before. Help is
 * registered last, and only then is m_bLoaded set to true.
 */
namespace zalbeVo.SysManage
{
    using DevExpress.XtraEditors;
    using ZalneNex.Print;
    using ZalneNex.Utility;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using zalbeVo.Data;

    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only builds the designer controls; every value is filled in later by the Load handler.
        /// </summary>
        public dlgConfig()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each radio group is set by equality tests, so a stored value that matches none of the
        /// buttons leaves the whole group unchecked.
        /// </summary>
        private void dlgConfig_Load(object sender, EventArgs e)
        {
            this.optCostSettleDefault.Checked = SysCfg.m_nCostSettleType == 0;
            this.optCostSettleAverage.Checked = SysCfg.m_nCostSettleType == 1;
            this.chkUseLibAlarm.Checked = SysCfg.m_bUseLibAlarm;
            // The alarm count is cast to double and then to decimal, because the spin editor's
            // Value property takes a decimal.
            this.txtAlarmCount.Value = (decimal) (double) SysCfg.m_dbAlarmCount;
            this.chkShowHelpNextTime.Checked = SysCfg.m_bShowHelpNextTime;
            this.chkEditWhenStocktaking.Checked = SysCfg.m_bEditWhenStocktaking;
            this.chkShowSingleSale.Checked = SysCfg.m_bShowSingleSale;
            this.chkShowMultiSale.Checked = SysCfg.m_bShowMultiSale;
            this.chkShowOtherSale.Checked = SysCfg.m_bShowOtherSale;
            this.chkUseExpirationAlarm.Checked = SysCfg.m_bUseExpirationAlarm;
            this.txtExpirationDaysAlarm.Value = SysCfg.m_nExpirationDaysAlarm;
            this.rbShow3.Checked = SysCfg.m_gcdType == GoodsCountDemacials.gcd_3;
            this.rbShow2.Checked = SysCfg.m_gcdType == GoodsCountDemacials.gcd_2;
            this.rbShow1.Checked = SysCfg.m_gcdType == GoodsCountDemacials.gcd_1;
            this.rbShow0.Checked = SysCfg.m_gcdType == GoodsCountDemacials.gcd_0;
            this.rbShowAuto.Checked = SysCfg.m_gcdType == GoodsCountDemacials.gcd_Auto;
            this.txtHeader.Text = SysCfg.m_strBill_Header;
            this.txtFooter.Text = SysCfg.m_strBill_Footer;
            this.chkAutorun.Checked = SysCfg.m_bAutorun;
            this.chkAutoBackup.Checked = SysCfg.m_bAutoBackup;
            this.chkAlarmBackup.Checked = SysCfg.m_bAlarmBackup;
            this.txtBackupPath.Text = SysCfg.m_strBackupPath;
            this.cbHeaderFontSize.Value = SysCfg.m_dcBill_FontSize;
            this.txtPrintLenCharCount.Value = SysCfg.m_nPrintLenCharCount;
            this.chkUpdateInform.Checked = SysCfg.m_bUpdateInform;
            this.chkImeInform.Checked = SysCfg.m_bImeInform;
            this.txtPrintAdditionalLines.Value = SysCfg.m_nPrintAdditionalLines;
            // Two items are added here, so the stored index is valid only as 0 or 1.
            this.txtPrintAdditionalLinesCmd.Properties.Items.AddRange(new object[] { "0", "＃" });
            // An index at or past the item count is ignored; for example, a stored 2 against the
            // two items leaves the combo with no selection.
            if ( SysCfg.m_nPrintAdditionalLinesCmd < this.txtPrintAdditionalLinesCmd.Properties.Items.Count )
            {
                this.txtPrintAdditionalLinesCmd.SelectedIndex = SysCfg.m_nPrintAdditionalLinesCmd;
            }
            this.optBillTypeDefault.Checked = SysCfg.m_nBillType == 0;
            this.optBillTypeCustom.Checked = SysCfg.m_nBillType == 1;
            // Both refresh handlers are called directly with a null sender and empty arguments, so
            // the dependent controls update without a user event.
            this.RefreshDeviceControls(null, EventArgs.Empty);
            this.RefreshAlarmAndBillControls(null, EventArgs.Empty);
            // GetBillFont is called once for each of the four controls, so each control gets the
            // font from its own call.
            this.lblBillSample1.Font = this.GetBillFont( );
            this.lblBillSample2.Font = this.GetBillFont( );
            this.txtHeader.Properties.Appearance.Font = this.GetBillFont( );
            this.txtFooter.Properties.Appearance.Font = this.GetBillFont( );
            // The default printer is added before the full printer list, so it is the first item;
            // EditValue then selects the saved printer name.
            this.cbPrinter.Properties.Items.Add(ZalneNex.Print.PublicFunc.GetDefaultPrinter( ));
            this.cbPrinter.Properties.Items.AddRange(ZalneNex.Print.PublicFunc.GetPrinters( ));
            this.cbPrinter.EditValue = SysCfg.m_strPrinterName;
            this.cbDisplayPort.Properties.Items.AddRange(new object[] { "4800", "9600" });
            this.cbBoxPort.Properties.Items.AddRange(new object[] { "", "", "", "4800", "9600", "" });
            this.chkUsePrinter.Checked = SysCfg.m_bUsePrinter;
            this.chkInformWhenNotPrint.Checked = SysCfg.m_bInformWhenNotPrint;
            this.chkManualPrint.Checked = SysCfg.m_bManualPrint;
            this.chkUseDisplay.Checked = SysCfg.m_bUseDisplay;
            this.chkUseBox.Checked = SysCfg.m_bUseBox;
            this.cbDisplayPort.Text = SysCfg.m_strDisplayPort;
            this.teBaud.Properties.Items.AddRange(new object[] { "日期", "小票号", "交班表", "空白", "现金消费金额", "500元极限位", "1000元极限位", "1元极限位", "5元极限位", "10元极限位", "20元极限位", "50元极限位", "100元极限位" });
            // The lookup uses the section "SerialPort" and the trimmed display port text as the
            // key, so it must run after cbDisplayPort.Text is set. If no value is found it falls
            // back to 2400.
            Ini ini = new Ini( );
            int baudRate = ini.ReadInt("SerialPort", this.cbDisplayPort.Text.Trim( ), 2400);
            this.teBaud.Text = baudRate.ToString( );
            this.cbDisplayType.Properties.Items.AddRange(new object[] { "", "" });
            // The enum value is used directly as an index into the two items added on the line
            // above.
            this.cbDisplayType.SelectedIndex = (int) SysCfg.m_dtDisplayType;
            this.cbBoxPort.Text = SysCfg.m_strBoxPort;
            this.chkAlarmWhenGoodsNeg.Checked = SysCfg.m_bAlarmWhenGoodsNeg;
            this.chkPosQueryGoods.Checked = SysCfg.m_bPosQueryGoods;
            this.chkPosQueryImmediately.Checked = SysCfg.m_bPosQueryImediately;
            this.optDecimalSiSheWuRu.Checked = SysCfg.m_PosDecimalType == DecimalHandleType.四舍五入;
            this.optDecimalSheQu.Checked = SysCfg.m_PosDecimalType == DecimalHandleType.舍去;
            this.optDecimalJinWei.Checked = SysCfg.m_PosDecimalType == DecimalHandleType.进位;
            this.optDecimalCount2.Checked = SysCfg.m_PosDecimalCount == DecimalCountType.二位;
            this.optDecimalCount1.Checked = SysCfg.m_PosDecimalCount == DecimalCountType.一位;
            this.optDecimalCount0.Checked = SysCfg.m_PosDecimalCount == DecimalCountType.零位;
            this.chkUseHourTip.Checked = SysCfg.m_bUseHourTip;
            this.chkUsePosName.Checked = SysCfg.m_bUsePosName;
            this.txtPosName.Text = SysCfg.m_strPosName;
            this.chkClosePage.Checked = SysCfg.m_bClosePage;
            this.chkUseBackupTiming.Checked = SysCfg.m_bUseBackupTiming;
            this.txtBackupTimingInterval.Value = SysCfg.m_nBackupTimingInterval;
            this.chkAutoCleanBackupFile.Checked = SysCfg.m_bAutoCleanBackupFile;
            this.txtCleanBackupFileDays.Value = SysCfg.m_nCleanBackupFileDays;
            // m_bLoaded is set after help registration, and it becomes true only once every
            // control has been filled.
            this.InitHelp( );
            this.m_bLoaded = true;
        }

        /// <summary>
        /// Registers both the form and the help button under the same help type, so opening help
        /// from either one shows the same topic.
        /// </summary>
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.参数配置);
            HelpManager.Instance.AddClick(this.btnHelp, HelpType.参数配置);
        }
    }
}
