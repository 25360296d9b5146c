/*
 * Saves the system configuration dialog: the Save handler copies each control's value into static
 * SysCfg fields and then persists and applies them. Checkbox handlers enable or disable the
 * controls that depend on them. The test-print handler puts the unsaved form values into SysCfg
 * for one preview and then restores the earlier values. All handlers share SysCfg as global state,
 * so Save must assign every field before it calls the save and refresh methods.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Base;
using DevExpress.XtraGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using ZalneNex.Dev;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;


using ZalneNex.Db;
using zalbeVo.Data;
using zalbeVo.POS.Print;

namespace zalbeVo.SysManage
{
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every control value is copied into SysCfg first. Then timed backup is started or
        /// stopped, the configuration is written through SaveDbConfig and SaveConfig, and Main
        /// refreshes its bar items and tab close mode. Doing this last means those calls see the
        /// new values.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SysCfg.m_bShowSingleSale = chkShowSingleSale.Checked;
            SysCfg.m_bShowMultiSale = chkShowMultiSale.Checked;
            SysCfg.m_bShowOtherSale = chkShowOtherSale.Checked;
            SysCfg.m_bShowHelpNextTime = chkShowHelpNextTime.Checked;
            SysCfg.m_bEditWhenStocktaking = chkEditWhenStocktaking.Checked;
            SysCfg.m_bInformWhenNotPrint = chkInformWhenNotPrint.Checked;
            SysCfg.m_bAutorun = chkAutorun.Checked;
            SysCfg.m_bManualPrint = chkManualPrint.Checked;
            SysCfg.m_bClosePage = chkClosePage.Checked;
            SysCfg.m_bUseHourTip = chkUseHourTip.Checked;
            SysCfg.m_bUsePosName = chkUsePosName.Checked;
            SysCfg.m_strPosName = txtPosName.Text;
            SysCfg.m_bPosQueryGoods = chkPosQueryGoods.Checked;
            SysCfg.m_bPosQueryImediately = chkPosQueryImmediately.Checked;
            SysCfg.m_bAutoCleanBackupFile = chkAutoCleanBackupFile.Checked;
            // Numeric text boxes go through int.TryParse. Text such as "30" stores 30, while empty
            // or non-numeric text such as "abc" leaves the previous SysCfg value unchanged instead
            // of setting it to zero. nTmp is reused for every parse.
            int nTmp = 0;
            if (int.TryParse(txtCleanBackupFileDays.Text, out nTmp))
                SysCfg.m_nCleanBackupFileDays = nTmp;
            SysCfg.m_bUpdateInform = chkUpdateInform.Checked;
            SysCfg.m_bUseLibAlarm = chkUseLibAlarm.Checked;
            SysCfg.m_bAlarmBackup = chkAlarmBackup.Checked;
            SysCfg.m_bAutoBackup = chkAutoBackup.Checked;
            SysCfg.m_bUseBackupTiming = chkUseBackupTiming.Checked;
            if (int.TryParse(txtBackupTimingInterval.Text, out nTmp))
                SysCfg.m_nBackupTimingInterval = nTmp;
            // The backup path, printer name and port names are stored as the raw control text,
            // with no checks in this method.
            SysCfg.m_strBackupPath = txtBackupPath.Text;
            SysCfg.m_bUsePrinter = chkUsePrinter.Checked;
            SysCfg.m_strPrinterName = cbPrinter.Text;
            SysCfg.m_bUseDisplay = chkUseDisplay.Checked;
            SysCfg.m_strDisplayPort = cbDisplayPort.Text;
            SysCfg.m_bUseBox = chkUseBox.Checked;
            SysCfg.m_strBoxPort = cbBoxPort.Text;
            SysCfg.m_bImeInform = chkImeInform.Checked;
            if (int.TryParse(txtPrintLenCharCount.Text, out nTmp))
                SysCfg.m_nPrintLenCharCount = nTmp;
            if (int.TryParse(txtPrintAdditionalLines.Text, out nTmp))
                SysCfg.m_nPrintAdditionalLines = nTmp;
            if (int.TryParse(txtPrintAdditionalLinesCmd.Text, out nTmp))
                SysCfg.m_nPrintAdditionalLinesCmd = nTmp;

            // The radio buttons are tested in the order 3, 2, 1, 0. If none is checked, the goods
            // count precision falls back to gcd_Auto.
            if (rbShow3.Checked)
            {
                SysCfg.m_gcdType = GoodsCountDemacials.gcd_3;
            }
            else if (rbShow2.Checked)
            {
                SysCfg.m_gcdType = GoodsCountDemacials.gcd_2;
            }
            else if (rbShow1.Checked)
            {
                SysCfg.m_gcdType = GoodsCountDemacials.gcd_1;
            }
            else if (rbShow0.Checked)
            {
                SysCfg.m_gcdType = GoodsCountDemacials.gcd_0;
            }
            else
            {
                SysCfg.m_gcdType = GoodsCountDemacials.gcd_Auto;
            }

            // These are independent ifs, not an else chain. If several options were checked the
            // last one wins, and if none is checked m_PosDecimalCount keeps its earlier value.
            if (optDecimalCount2.Checked)
            {
                SysCfg.m_PosDecimalCount = DecimalCountType.二位;
            }
            if (optDecimalCount1.Checked)
            {
                SysCfg.m_PosDecimalCount = DecimalCountType.一位;
            }
            if (optDecimalCount0.Checked)
            {
                SysCfg.m_PosDecimalCount = DecimalCountType.零位;
            }


            // This follows the same pattern as the decimal count: if no option is checked, the
            // rounding mode stays as it was.
            if (optDecimalSiSheWuRu.Checked)
            {
                SysCfg.m_PosDecimalType = DecimalHandleType.四舍五入;
            }
            if (optDecimalSheQu.Checked)
            {
                SysCfg.m_PosDecimalType = DecimalHandleType.舍去;
            }
            if (optDecimalJinWei.Checked)
            {
                SysCfg.m_PosDecimalType = DecimalHandleType.进位;
            }
            
            // The field is first set to 0 and then raised to 1 unless the default option is
            // checked, so the result is always 0 or 1.
            SysCfg.m_nCostSettleType = 0;
            if(!optCostSettleDefault.Checked)
                SysCfg.m_nCostSettleType = 1;

            SysCfg.m_bUseExpirationAlarm = chkUseExpirationAlarm.Checked;
            if(int.TryParse(txtExpirationDaysAlarm.Text, out nTmp))
                SysCfg.m_nExpirationDaysAlarm = nTmp;

            SysCfg.m_bAlarmWhenGoodsNeg = chkAlarmWhenGoodsNeg.Checked;

            // The alarm count is parsed as a double, so a fractional threshold such as 2.5 is
            // accepted. Text that cannot be parsed keeps the old value.
            double nCount;
            if (double.TryParse(txtAlarmCount.Text, out nCount))
                SysCfg.m_dbAlarmCount = nCount;

            // This gives the same 0/1 bill type encoding that the test print writes temporarily.
            if(optBillTypeDefault.Checked)
                SysCfg.m_nBillType = 0; 
            else
                SysCfg.m_nBillType = 1; 

            SysCfg.m_strBill_Header = txtHeader.Text;
            SysCfg.m_strBill_Footer = txtFooter.Text;
            // The font size is rounded to two decimals with midpoints away from zero, so 10.125 is
            // stored as 10.13 and 10.124 as 10.12.
            decimal dcHeaderFontSize = Math.Round(cbHeaderFontSize.Value, 2, MidpointRounding.AwayFromZero);
            SysCfg.m_dcBill_FontSize = dcHeaderFontSize;

            // This runs after all fields are assigned, so the backup timer follows the checkbox
            // value just saved, not the previous setting.
            if (SysCfg.m_bUseBackupTiming)
                AutoBackup.Instance.Start();
            else
                AutoBackup.Instance.Stop();

            SysCfg.SaveDbConfig();
            SysCfg.SaveConfig();
            Main.Instance.ShowBarItem();
            Main.Instance.SetTabCloseMode();
        }

        /// <summary>
        /// The alarm count box can be edited only while the library alarm is on.
        /// </summary>
        private void chkUseLibAlarm_CheckedChanged(object sender, EventArgs e)
        {
            txtAlarmCount.Enabled = chkUseLibAlarm.Checked;
        }

        /// <summary>
        /// The default bill settings panel is usable only while the default bill type is selected.
        /// </summary>
        private void optBillTypeDefault_CheckedChanged(object sender, EventArgs e)
        {
            pnlBillDefault.Enabled = optBillTypeDefault.Checked;
        }

        private void chkUseTest_CheckedChanged(object sender, EventArgs e)
        {
            lbFirstUseNote.Enabled = chkUseTest.Checked;
        }

        /// <summary>
        /// 客户显示屏 
        /// </summary>
        private void chkDisplay_CheckedChanged(object sender, EventArgs e)
        {
            // All four display controls follow chkUseDisplay, so the port choice and the test
            // button stay disabled until the customer display is turned on.
            cbDisplayPort.Enabled = chkUseDisplay.Checked;
            lbDisplayPort.Enabled = chkUseDisplay.Checked;
            btnTestDisplay.Enabled = chkUseDisplay.Checked;
            lbDisplayNote.Enabled = chkUseDisplay.Checked;
        }

        private void chkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The box port and its test button are enabled together with the box checkbox.
            cbBoxPort.Enabled = chkUseBox.Checked;
            btnTestBoxPort.Enabled = chkUseBox.Checked;
        }

        private void chkUsePrinter_CheckedChanged(object sender, EventArgs e)
        {
            cbPrinter.Enabled = chkUsePrinter.Checked;
            // The other printer controls follow the checkbox, but the not-printed warning option
            // is the inverse: it is enabled only when no printer is used.
            chkInformWhenNotPrint.Enabled = !chkUsePrinter.Checked;
            chkManualPrint.Enabled = chkUsePrinter.Checked;
            btnTestPrinter.Enabled = chkUsePrinter.Checked;
        }

        /// <summary>
        /// A test print needs SysCfg to hold the unsaved form values. So the current settings are
        /// copied into locals, overwritten from the controls, used for one preview, and then
        /// written back, leaving SysCfg as it was before the click.
        /// </summary>
        private void btnTestPrinter_Click(object sender, EventArgs e)
        {
            int nBillType = SysCfg.m_nBillType;
            string strHeader = SysCfg.m_strBill_Header;
            string strFooter = SysCfg.m_strBill_Footer;
            string strHeaderFree = SysCfg.m_strBill_HeaderFree;
            string strFooterFree = SysCfg.m_strBill_FooterFree;
            decimal dcFontSize = SysCfg.m_dcBill_FontSize;
            int nAdditionalLines = SysCfg.m_nPrintAdditionalLines;
            int nLenCharCount = SysCfg.m_nPrintLenCharCount;
            int nAdditionalLinesCmd = SysCfg.m_nPrintAdditionalLinesCmd;
            string strPrinterName = SysCfg.m_strPrinterName;

            SysCfg.m_nBillType = optBillTypeDefault.Checked ? 0 : 1;
            SysCfg.m_strBill_Header = txtHeader.Text;
            SysCfg.m_strBill_Footer = txtFooter.Text;
            // The regular and free header and footer fields both take the same text box values for
            // the preview.
            SysCfg.m_strBill_HeaderFree = txtHeader.Text;
            SysCfg.m_strBill_FooterFree = txtFooter.Text;
            int nTmp = 0;
            if (int.TryParse(txtPrintAdditionalLines.Text, out nTmp))
                SysCfg.m_nPrintAdditionalLines = nTmp;
            if (int.TryParse(txtPrintLenCharCount.Text, out nTmp))
                SysCfg.m_nPrintLenCharCount = nTmp;
            if (int.TryParse(txtPrintAdditionalLinesCmd.Text, out nTmp))
                SysCfg.m_nPrintAdditionalLinesCmd = nTmp;
            SysCfg.m_strPrinterName = cbPrinter.Text;

            // The font size is passed straight from the spin box as a float rather than through
            // SysCfg, so m_dcBill_FontSize is only restored below, never overwritten. If this call
            // throws, the restoring lines below do not run and the form values stay in SysCfg.
            PrinterHandler.DoPrintPreview(txtHeader.Text, txtFooter.Text, (float)cbHeaderFontSize.Value, SysCfg.m_strPrinterName);

            // Each field saved at the start is written back, including the font size and printer
            // name.
            SysCfg.m_nBillType = nBillType;
            SysCfg.m_strBill_Header = strHeader;
            SysCfg.m_strBill_Footer = strFooter;
            SysCfg.m_strBill_HeaderFree = strHeaderFree;
            SysCfg.m_strBill_FooterFree = strFooterFree;
            SysCfg.m_dcBill_FontSize = dcFontSize;
            SysCfg.m_nPrintAdditionalLines = nAdditionalLines;
            SysCfg.m_nPrintLenCharCount = nLenCharCount;
            SysCfg.m_nPrintAdditionalLinesCmd = nAdditionalLinesCmd;
            SysCfg.m_strPrinterName = strPrinterName;
        }

        /// <summary>
        /// 详细设置小票
        /// </summary>
        private void btnEditBill_Click(object sender, EventArgs e)
        {
            // A new BillPrinter is created and its report editor is opened with null. Nothing here
            // reads a result back into the form or into SysCfg.
            BillPrinter p = new BillPrinter();
            p.EditReport(null);
        }
    }
}
