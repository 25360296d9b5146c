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
        public dlgConfig()
        {
            this.InitializeComponent();
        }

        private void dlgConfig_Load(object sender, EventArgs e)
        {
            // Only one radio of each group is expected to match; a stored value outside the known
            // cases leaves the whole group unchecked.
            this.PaeZaAD8Ix.Checked = SysCfg.m_nCostSettleType == 0;
            this.t6xZbuHOdX.Checked = SysCfg.m_nCostSettleType == 1;
            this.JA3ZjpoDHy.Checked = SysCfg.m_bUseLibAlarm;
            // The alarm count is cast through double to decimal for the spin editor.
            this.ycdZAWNv81.Value = (decimal) (double) SysCfg.m_dbAlarmCount;
            this.DF7ZqqdKnO.Checked = SysCfg.m_bShowHelpNextTime;
            this.eqxZ5Yrk8T.Checked = SysCfg.m_bEditWhenStocktaking;
            this.wbefgV2J1X.Checked = SysCfg.m_bShowSingleSale;
            this.iN9fD7fkDc.Checked = SysCfg.m_bShowMultiSale;
            this.XjIfCXktYN.Checked = SysCfg.m_bShowOtherSale;
            this.wVnfVNdBj9.Checked = SysCfg.m_bUseExpirationAlarm;
            this.qWWfvJqARJ.Value = SysCfg.m_nExpirationDaysAlarm;
            this.iajfBRkeIC.Checked = SysCfg.m_gcdType == GoodsCountDemacials.gcd_3;
            this.X0rfIV0P7K.Checked = SysCfg.m_gcdType == GoodsCountDemacials.gcd_2;
            this.H0PfediEkL.Checked = SysCfg.m_gcdType == GoodsCountDemacials.gcd_1;
            this.mbRfH6955q.Checked = SysCfg.m_gcdType == GoodsCountDemacials.gcd_0;
            this.EAXfoh4Zx0.Checked = SysCfg.m_gcdType == GoodsCountDemacials.gcd_Auto;
            this.aoYZfteD2T.Text = SysCfg.m_strBill_Header;
            this.jN7ZMOc6sA.Text = SysCfg.m_strBill_Footer;
            this.hy6ZeNsqBX.Checked = SysCfg.m_bAutorun;
            this.TZwZJMcNce.Checked = SysCfg.m_bAutoBackup;
            this.adwZzPMC6S.Checked = SysCfg.m_bAlarmBackup;
            this.UmSZBPxGiH.Text = SysCfg.m_strBackupPath;
            this.J0ZZ1lqFAY.Value = SysCfg.m_dcBill_FontSize;
            this.VQofNgpXwq.Value = SysCfg.m_nPrintLenCharCount;
            this.IEiZ7Ktw4X.Checked = SysCfg.m_bUpdateInform;
            this.nybZsHZGsw.Checked = SysCfg.m_bImeInform;
            this.MRkZ8vKRe7.Value = SysCfg.m_nPrintAdditionalLines;
            this.WgPfkZ2jMB.Properties.Items.AddRange(new object[] { "0", "＃" });
            // Guard against a saved index past the two entries just added; out of range, the combo
            // keeps its default selection instead of throwing.
            if ( SysCfg.m_nPrintAdditionalLinesCmd < this.WgPfkZ2jMB.Properties.Items.Count )
            {
                this.WgPfkZ2jMB.SelectedIndex = SysCfg.m_nPrintAdditionalLinesCmd;
            }
            this.qcIfrjAAIu.Checked = SysCfg.m_nBillType == 0;
            this.LR6f6npdUH.Checked = SysCfg.m_nBillType == 1;
            // Called with a null sender to run the same refresh as the button clicks, so the
            // dialog opens in the state those handlers produce from the loaded values.
            this.simpleButton2_Click(null, EventArgs.Empty);
            this.simpleButton3_Click(null, EventArgs.Empty);
            // Each preview control gets its own font from GetBillFont, so the receipt header,
            // footer and samples show at the configured bill font size.
            this.KswZt1PANr.Font = this.GetBillFont( );
            this.NSIZ3e0gQF.Font = this.GetBillFont( );
            this.aoYZfteD2T.Properties.Appearance.Font = this.GetBillFont( );
            this.jN7ZMOc6sA.Properties.Appearance.Font = this.GetBillFont( );
            // The default printer is listed first and then appears again in the full list;
            // EditValue below selects the saved name even if it is in neither.
            this.LTHZ6JCTWV.Properties.Items.Add(ZalneNex.Print.PublicFunc.GetDefaultPrinter( ));
            this.LTHZ6JCTWV.Properties.Items.AddRange(ZalneNex.Print.PublicFunc.GetPrinters( ));
            this.LTHZ6JCTWV.EditValue = SysCfg.m_strPrinterName;
            this.cb5ft55DV1.Properties.Items.AddRange(new object[] { "4800", "9600" });
            this.LDZZOXlI6J.Properties.Items.AddRange(new object[] { "", "", "", "4800", "9600", "" });
            this.CoxZ0DFHy3.Checked = SysCfg.m_bUsePrinter;
            this.HoEZkWAabb.Checked = SysCfg.m_bInformWhenNotPrint;
            this.WjRZmDwRoK.Checked = SysCfg.m_bManualPrint;
            this.aNZZNO7gyu.Checked = SysCfg.m_bUseDisplay;
            this.zd7ZEmy7xo.Checked = SysCfg.m_bUseBox;
            this.cb5ft55DV1.Text = SysCfg.m_strDisplayPort;
            this.OWMfsP5117.Properties.Items.AddRange(new object[] { "日期", "小票号", "交班表", "空白", "现金消费金额", "500元极限位", "1000元极限位", "1元极限位", "5元极限位", "10元极限位", "20元极限位", "50元极限位", "100元极限位" });
            Ini ini = new Ini( );
            // The baud rate is stored per display port, keyed by the port text set just above, so
            // this must run after the port is filled; an unknown port reads 2400.
            int baudRate = ini.ReadInt("SerialPort", this.cb5ft55DV1.Text.Trim( ), 2400);
            // Text is set directly, so a number not among the listed items still shows.
            this.OWMfsP5117.Text = baudRate.ToString( );
            this.qflffv5W7A.Properties.Items.AddRange(new object[] { "", "" });
            // The display type enum is used as an index into the two entries; a stored value of 2
            // or more would be out of range.
            this.qflffv5W7A.SelectedIndex = (int) SysCfg.m_dtDisplayType;
            this.LDZZOXlI6J.Text = SysCfg.m_strBoxPort;
            this.zheZu0xbtW.Checked = SysCfg.m_bAlarmWhenGoodsNeg;
            this.mvXZ4CIura.Checked = SysCfg.m_bPosQueryGoods;
            this.aeXZ9oiEjE.Checked = SysCfg.m_bPosQueryImediately;
            this.zeOZ2idcVq.Checked = SysCfg.m_PosDecimalType == DecimalHandleType.四舍五入;
            this.mDlZibAlLD.Checked = SysCfg.m_PosDecimalType == DecimalHandleType.舍去;
            this.oEDZw7BOKe.Checked = SysCfg.m_PosDecimalType == DecimalHandleType.进位;
            this.e5KZhw9Xh7.Checked = SysCfg.m_PosDecimalCount == DecimalCountType.二位;
            this.y2IZWrJxyK.Checked = SysCfg.m_PosDecimalCount == DecimalCountType.一位;
            this.R5AZXvwDaF.Checked = SysCfg.m_PosDecimalCount == DecimalCountType.零位;
            this.efQfUTekcv.Checked = SysCfg.m_bUseHourTip;
            this.lBofFSO0bW.Checked = SysCfg.m_bUsePosName;
            this.DlmfRyLlHQ.Text = SysCfg.m_strPosName;
            this.I0qfSynYb7.Checked = SysCfg.m_bClosePage;
            this.I2YfLLowwd.Checked = SysCfg.m_bUseBackupTiming;
            this.JY3fl5u1KO.Value = SysCfg.m_nBackupTimingInterval;
            this.JKFfAqD107.Checked = SysCfg.m_bAutoCleanBackupFile;
            this.pL8fTMWM1I.Value = SysCfg.m_nCleanBackupFileDays;
            this.InitHelp( );
            // Set last so change handlers can tell loading from user edits; moving it earlier
            // would let filling the controls count as changes.
            this.gtufp88OjD = true;
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.参数配置);
            HelpManager.Instance.AddClick(this.aA6ZQo3Ht4, HelpType.参数配置);
        }
    }
}
