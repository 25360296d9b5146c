/*
 * Builds the settings dialog's interface in code. InitializeComponent creates seven tab pages and
 * fills each one from top to bottom with small factory helpers. The remaining helpers wrap message
 * boxes, INI writes and handler calls. NewPage and Put share the m_page and m_nTop fields, so
 * every control lands on the most recently created page, directly below the previous row. NewPage
 * therefore has to run before the first Put, and the order of calls fixes both the tab order and
 * the row order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using zalbeVo.Data;
using PublicFunc = ZalneNex.Dev.PublicFunc;

namespace zalbeVo.SysManage
{
    /// <summary>
    /// dlgConfig 的界面部分: 控件声明与 InitializeComponent。
    /// 读取配置(dlgConfig.Startup)与保存配置(dlgConfig.Save/.Options)用同一批控件字段; 备份目录的控件有 txtBackupPath 与 teBackupPath 两个名字。
    /// </summary>
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        private bool m_bLoaded;

        private XtraTabControl tabConfig;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;
        private SimpleButton btnHelp;

        // 基本设置
        private CheckEdit optCostSettleDefault, optCostSettleAverage;
        private CheckEdit chkUseLibAlarm;
        private CalcEdit txtAlarmCount;
        private CheckEdit chkShowHelpNextTime;
        private CheckEdit chkEditWhenStocktaking;
        private CheckEdit chkShowSingleSale, chkShowMultiSale, chkShowOtherSale;
        private CheckEdit chkUseExpirationAlarm;
        private SpinEdit txtExpirationDaysAlarm;
        private CheckEdit rbShow3, rbShow2, rbShow1, rbShow0, rbShowAuto;
        private CheckEdit chkAlarmWhenGoodsNeg;
        private CheckEdit chkClosePage, chkUseHourTip, chkUsePosName;
        private TextEdit txtPosName;
        private CheckEdit chkAutorun, chkUpdateInform, chkImeInform;
        // 小票
        private MemoEdit txtHeader, txtFooter;
        private SpinEdit cbHeaderFontSize, txtPrintLenCharCount, txtPrintAdditionalLines;
        private ComboBoxEdit txtPrintAdditionalLinesCmd;
        private CheckEdit optBillTypeDefault, optBillTypeCustom;
        private LabelControl lblBillSample1, lblBillSample2;
        private GroupControl pnlBillDefault;
        private ComboBoxEdit cbPrinter;
        private CheckEdit chkUsePrinter, chkInformWhenNotPrint, chkManualPrint;
        private SimpleButton btnTestPrinter, btnEditBill, btnSavePrinter;
        private TextEdit tePrinterPort;
        // 设备
        private CheckEdit chkUseDisplay, chkUseBox, chkUseTest;
        private ComboBoxEdit cbDisplayPort, teBaud, cbDisplayType, cbBoxPort;
        private LabelControl lbDisplayPort, lbDisplayNote, lbFirstUseNote;
        private SimpleButton btnTestDisplay, btnTestBoxPort;
        // 收银
        private CheckEdit chkPosQueryGoods, chkPosQueryImmediately;
        private CheckEdit optDecimalSiSheWuRu, optDecimalSheQu, optDecimalJinWei;
        private CheckEdit optDecimalCount2, optDecimalCount1, optDecimalCount0;
        // 备份
        private CheckEdit chkAutoBackup, chkAlarmBackup, chkBackupOption;
        private TextEdit txtBackupPath, teBackupPath;
        private SimpleButton btnBrowseBackup;
        private CheckEdit chkUseBackupTiming, chkAutoCleanBackupFile;
        private SpinEdit txtBackupTimingInterval, txtCleanBackupFileDays;
        // 其他
        private CheckEdit chkRefillGift, chkOptionA, chkOptionB, chkAllowDiscount, chkLockOptions, chkLockedOption, chkLockedOption2, chkLockedOption3;
        private CheckEdit chkModeDefault, chkModeSecond, chkModeThird, chkQtyControl, chkQtyOption, chkQtyInteger, chkQtyIntegerEditable, chkSingleStore;
        private CalcEdit ceMaxGiftMoney;
        private TextEdit ctlOptionA, ctlOptionB, teRefillDiscount, teCommand;
        private SimpleButton btnSaveRefillGift, btnRunCommand;

        #region 辅助函数
        /// <summary>
        /// Returns a new Font on each call, in the form's font family at the receipt font size from
        /// SysCfg, cast to float; the caller owns the returned object.
        /// </summary>
        private Font GetBillFont()
        {
            return new Font(this.Font.FontFamily, (float)SysCfg.m_dcBill_FontSize);
        }

        /// <summary>
        /// Reruns the printer, display and box checkbox handlers in that order, passing on the
        /// caller's sender and arguments.
        /// </summary>
        private void RefreshDeviceControls(object sender, EventArgs e)
        {
            chkUsePrinter_CheckedChanged(sender, e);
            chkDisplay_CheckedChanged(sender, e);
            chkBox_CheckedChanged(sender, e);
        }

        private void RefreshAlarmAndBillControls(object sender, EventArgs e)
        {
            chkUseLibAlarm_CheckedChanged(sender, e);
            optBillTypeDefault_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Shows the warning first and only then moves focus, so the user lands on the field that
        /// failed.
        /// </summary>
        private void ShowMsgAndFocus(Control control, string strMsg) { PublicFunc.MsgWarning(strMsg); control.Focus(); }
        private bool Confirm(string strMsg) { return PublicFunc.MsgQuestion(strMsg); }
        private void ShowInfo(string strMsg) { PublicFunc.MsgSuccess(strMsg); }
        private void ShowMessage(string strMsg) { PublicFunc.MsgSuccess(strMsg); }
        private void ShowWarning(string strMsg) { PublicFunc.MsgWarning(strMsg); }
        private bool IsEmptyText(TextEdit edit, string strMsg) { return ZalneNex.Dev.DevFunc.TextEditMsgEmpty(edit, strMsg); }
        private void SaveSetting(string strKey, string strValue) { ZalneNex.Db.Ini.IniDbWriteString(strKey, strValue); }
        private void DisableSingleStore() { chkSingleStore.Enabled = false; }
        private void ShowDisplayDemo() { dlgDisplayTest.Show(); }
        /// <summary>
        /// The /c switch makes cmd.exe run the text as one command line and then exit;
        /// Process.Start returns without waiting for it.
        /// </summary>
        private static void ExecCmd(string strCmd) { System.Diagnostics.Process.Start("cmd.exe", "/c " + strCmd); }

        /// <summary>
        /// Stores the gift flag as "1" or "0". Because &amp;&amp; short-circuits, a failed first
        /// write skips the limit write and the method returns false. The limit is written with
        /// double.ToString, so its format follows the current culture; for example, 50.5 may be
        /// stored as 50,5.
        /// </summary>
        private bool SaveRefillGift(bool bGift, double dbMaxMoney)
        {
            return ZalneNex.Db.Ini.IniDbWriteString("RefillGift", bGift ? "1" : "0")
                && ZalneNex.Db.Ini.IniDbWriteString("RefillGiftMaxMoney", dbMaxMoney.ToString());
        }

        private void SaveBaud(ZalneNex.Utility.Ini ini, int nBaud, string strBaud, string strSection)
        {
            // dlgConfig_Load 按显示屏端口从 "SerialPort" 节读取波特率，SerialControl.LoadConfig 从端口节的 BaudRate 读取
            ini.WriteInt("SerialPort", cbDisplayPort.Text.Trim(), nBaud);
            ini.WriteInt(cbDisplayPort.Text.Trim(), "BaudRate", nBaud);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Cursor shared by NewPage and Put: the page that receives new controls, and the y
        /// position of the next row on it.
        /// </summary>
        private XtraTabPage m_page;
        private int m_nTop;

        private XtraTabPage NewPage(string strText)
        {
            m_page = new XtraTabPage();
            m_page.Text = strText;
            m_page.AutoScroll = true;
            tabConfig.TabPages.Add(m_page);
            // Every page starts its first row 10 pixels from the top.
            m_nTop = 10;
            return m_page;
        }

        //放一行: 可选的说明文字, 然后是控件
        private T Put<T>(T control, string strLabel, int nWidth) where T : Control
        {
            // A label and its control share a row: the label sits at x 15, 3 pixels lower, and
            // pushes the control to x 170, while unlabelled controls start at x 15.
            int nLeft = 15;
            if (strLabel != null)
            {
                LabelControl lbl = new LabelControl();
                lbl.Text = strLabel;
                lbl.Location = new Point(15, m_nTop + 3);
                m_page.Controls.Add(lbl);
                nLeft = 170;
            }
            control.Location = new Point(nLeft, m_nTop);
            control.Size = new Size(nWidth, control is MemoEdit ? 60 : 21);
            m_page.Controls.Add(control);
            // The next row starts 6 pixels below this control's height at the moment it is placed,
            // so a later Height change, as with pnlBillDefault, does not move the rows below.
            // Example: a 21-pixel row at top 10 moves m_nTop to 37.
            m_nTop += control.Height + 6;
            return control;
        }

        private CheckEdit Check(string strText, EventHandler handler)
        {
            CheckEdit chk = new CheckEdit();
            chk.Properties.Caption = strText;
            if (handler != null)
                chk.CheckedChanged += handler;
            return Put(chk, null, 400);
        }

        /// <summary>
        /// Boxes with the same group number act as one radio group, so only one of them stays
        /// checked. The groups are: 1 cost method, 2 quantity decimals, 3 bill type, 4 rounding
        /// mode, 5 decimal count.
        /// </summary>
        private CheckEdit Radio(string strText, int nGroup)
        {
            CheckEdit chk = new CheckEdit();
            chk.Properties.Caption = strText;
            chk.Properties.CheckStyle = CheckStyles.Radio;
            chk.Properties.RadioGroupIndex = nGroup;
            return Put(chk, null, 400);
        }

        private SimpleButton Button(string strText, EventHandler handler)
        {
            SimpleButton btn = new SimpleButton();
            btn.Text = strText;
            btn.Click += handler;
            return Put(btn, null, 120);
        }

        private ComboBoxEdit Combo(string strLabel)
        {
            return Put(new ComboBoxEdit(), strLabel, 200);
        }

        //整数的数字框: 保存时按 Text 以 int.TryParse 读取
        private SpinEdit Spin(string strLabel)
        {
            SpinEdit spin = new SpinEdit();
            spin.Properties.IsFloatValue = false;
            return Put(spin, strLabel, 100);
        }

        /// <summary>
        /// Builds the pages in tab order, then places the tab control and the three buttons.
        /// cbHeaderFontSize is switched back to float values after Spin, which makes it the only
        /// fractional spin box. btnSave carries DialogResult.OK and is the AcceptButton, so Enter
        /// or a click runs btnSave_Click; a modal dialog then closes with OK unless that handler
        /// resets DialogResult. Escape maps to btnCancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabConfig = new XtraTabControl();
            this.btnSave = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.btnHelp = new SimpleButton();
            this.SuspendLayout();

            NewPage("基本设置");
            this.optCostSettleDefault = Radio("成本按最近进价计算", 1);
            this.optCostSettleAverage = Radio("成本按平均进价计算", 1);
            this.chkUseLibAlarm = Check("启用库存报警", new EventHandler(this.chkUseLibAlarm_CheckedChanged));
            this.txtAlarmCount = Put(new CalcEdit(), "库存报警数量:", 100);
            this.chkUseExpirationAlarm = Check("启用保质期提醒", null);
            this.txtExpirationDaysAlarm = Spin("提前提醒天数:");
            this.chkAlarmWhenGoodsNeg = Check("库存为负时提醒", null);
            this.chkEditWhenStocktaking = Check("盘点时允许修改单据", null);
            this.rbShow3 = Radio("数量显示3位小数", 2);
            this.rbShow2 = Radio("数量显示2位小数", 2);
            this.rbShow1 = Radio("数量显示1位小数", 2);
            this.rbShow0 = Radio("数量不显示小数", 2);
            this.rbShowAuto = Radio("数量小数位自动", 2);

            NewPage("界面");
            this.chkShowSingleSale = Check("显示单品销售", null);
            this.chkShowMultiSale = Check("显示批量销售", null);
            this.chkShowOtherSale = Check("显示其他销售", null);
            this.chkClosePage = Check("在标签页上显示关闭按钮", null);
            this.chkUseHourTip = Check("整点报时", null);
            this.chkUsePosName = Check("在标题中显示收银台名称", null);
            this.txtPosName = Put(new TextEdit(), "收银台名称:", 200);
            this.chkShowHelpNextTime = Check("启动时显示帮助", null);
            this.chkAutorun = Check("开机自动运行", null);
            this.chkUpdateInform = Check("有新版本时提醒", null);
            this.chkImeInform = Check("输入法更新提醒", null);

            NewPage("小票打印");
            this.chkUsePrinter = Check("使用小票打印机", new EventHandler(this.chkUsePrinter_CheckedChanged));
            this.cbPrinter = Combo("打印机:");
            this.tePrinterPort = Put(new TextEdit(), "打印机端口:", 200);
            this.tePrinterPort.EditValueChanged += new EventHandler(this.tePrinterPort_EditValueChanged);
            this.btnSavePrinter = Button("保存端口", new EventHandler(this.btnSavePrinter_Click));
            this.chkInformWhenNotPrint = Check("不打印时提醒", null);
            this.chkManualPrint = Check("手动打印", null);
            this.optBillTypeDefault = Radio("默认小票格式", 3);
            this.optBillTypeDefault.CheckedChanged += new EventHandler(this.optBillTypeDefault_CheckedChanged);
            this.optBillTypeCustom = Radio("自定义小票格式", 3);
            this.pnlBillDefault = Put(new GroupControl(), null, 560);
            this.pnlBillDefault.Text = "默认小票";
            this.pnlBillDefault.Height = 10;
            this.txtHeader = Put(new MemoEdit(), "小票抬头:", 380);
            this.txtFooter = Put(new MemoEdit(), "小票结尾:", 380);
            this.lblBillSample1 = Put(new LabelControl(), null, 380);
            this.lblBillSample2 = Put(new LabelControl(), null, 380);
            this.cbHeaderFontSize = Spin("字体大小:");
            this.cbHeaderFontSize.Properties.IsFloatValue = true;
            this.txtPrintLenCharCount = Spin("打印线长度:");
            this.txtPrintAdditionalLines = Spin("额外走纸行数:");
            this.txtPrintAdditionalLinesCmd = Combo("走纸命令:");
            this.btnTestPrinter = Button("测试打印", new EventHandler(this.btnTestPrinter_Click));
            this.btnEditBill = Button("详细设置小票", new EventHandler(this.btnEditBill_Click));

            NewPage("外部设备");
            this.chkUseDisplay = Check("使用客户显示屏", new EventHandler(this.chkDisplay_CheckedChanged));
            this.lbDisplayPort = Put(new LabelControl(), null, 200);
            this.lbDisplayPort.Text = "显示屏端口:";
            this.cbDisplayPort = Combo("端口:");
            this.teBaud = Combo("波特率:");
            this.cbDisplayType = Combo("显示屏类型:");
            this.btnTestDisplay = Button("测试显示屏", new EventHandler(this.btnTestDisplay_Click));
            this.lbDisplayNote = Put(new LabelControl(), null, 400);
            this.chkUseBox = Check("使用钱箱", new EventHandler(this.chkBox_CheckedChanged));
            this.cbBoxPort = Combo("钱箱端口:");
            this.btnTestBoxPort = Button("测试钱箱", null);
            this.chkUseTest = Check("首次使用说明", new EventHandler(this.chkUseTest_CheckedChanged));
            this.lbFirstUseNote = Put(new LabelControl(), null, 400);

            NewPage("收银");
            this.chkPosQueryGoods = Check("收银时查询商品", null);
            this.chkPosQueryImmediately = Check("输入时立即查询", null);
            this.optDecimalSiSheWuRu = Radio("金额四舍五入", 4);
            this.optDecimalSheQu = Radio("金额舍去", 4);
            this.optDecimalJinWei = Radio("金额进位", 4);
            this.optDecimalCount2 = Radio("保留二位小数", 5);
            this.optDecimalCount1 = Radio("保留一位小数", 5);
            this.optDecimalCount0 = Radio("不保留小数", 5);

            NewPage("数据备份");
            this.chkAutoBackup = Check("退出时自动备份", new EventHandler(this.chkAutoBackup_CheckedChanged));
            this.chkAlarmBackup = Check("备份前提示", null);
            this.chkBackupOption = Check("备份到指定目录", null);
            this.txtBackupPath = this.teBackupPath = Put(new TextEdit(), "备份目录:", 300);
            this.btnBrowseBackup = Button("选择目录", new EventHandler(this.btnBrowseBackup_Click));
            this.chkUseBackupTiming = Check("定时备份", null);
            this.txtBackupTimingInterval = Spin("备份间隔(分钟):");
            this.chkAutoCleanBackupFile = Check("自动清理旧备份", null);
            this.txtCleanBackupFileDays = Spin("保留天数:");

            NewPage("其他");
            this.chkRefillGift = Check("会员充值允许赠送金额", null);
            this.ceMaxGiftMoney = Put(new CalcEdit(), "最大赠送金额:", 100);
            this.btnSaveRefillGift = Button("保存赠送设置", new EventHandler(this.btnSaveRefillGift_Click));
            this.chkAllowDiscount = Check("充值允许折扣", new EventHandler(this.chkAllowDiscount_CheckedChanged));
            this.teRefillDiscount = Put(new TextEdit(), "充值折扣:", 100);
            this.chkOptionA = Check("选项A", new EventHandler(this.chkOptionA_CheckedChanged));
            this.ctlOptionA = Put(new TextEdit(), "选项A值:", 200);
            this.chkOptionB = Check("选项B", new EventHandler(this.chkOptionB_CheckedChanged));
            this.ctlOptionB = Put(new TextEdit(), "选项B值:", 200);
            this.chkLockOptions = Check("锁定选项", new EventHandler(this.chkLockOptions_CheckedChanged));
            this.chkLockedOption = Check("锁定选项1", null);
            this.chkLockedOption2 = Check("锁定选项2", null);
            this.chkLockedOption3 = Check("锁定选项3", null);
            this.chkModeDefault = Check("模式1", new EventHandler(this.chkModeGroup_CheckedChanged));
            this.chkModeSecond = Check("模式2", new EventHandler(this.chkModeGroup_CheckedChanged));
            this.chkModeThird = Check("模式3", new EventHandler(this.chkModeGroup_CheckedChanged));
            this.chkQtyControl = Check("数量控制", new EventHandler(this.chkQtyControl_CheckedChanged));
            this.chkQtyOption = Check("数量选项", null);
            this.chkQtyInteger = Check("数量为整数", new EventHandler(this.chkQtyInteger_CheckedChanged));
            this.chkQtyIntegerEditable = Check("整数可修改", null);
            this.chkSingleStore = Check("单店模式", new EventHandler(this.chkSingleStore_CheckedChanged));
            this.teCommand = Put(new TextEdit(), "运行命令:", 300);
            this.btnRunCommand = Button("运行", new EventHandler(this.btnRunCommand_Click));

            // 
            // tabConfig
            // 
            this.tabConfig.Location = new Point(8, 8);
            this.tabConfig.Size = new Size(600, 520);
            this.tabConfig.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabConfig.SelectedTabPageIndex = 0;
            // 
            // buttons
            // 
            this.btnSave.DialogResult = DialogResult.OK;
            this.btnSave.Location = new Point(338, 536);
            this.btnSave.Size = new Size(80, 25);
            this.btnSave.Text = "保  存(&S)";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(428, 536);
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.Text = "取  消(&C)";
            this.btnHelp.Location = new Point(518, 536);
            this.btnHelp.Size = new Size(80, 25);
            this.btnHelp.Text = "帮助(&H)";
            // 
            // dlgConfig
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(616, 570);
            this.Controls.Add(this.tabConfig);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgConfig";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "参数配置";
            this.Load += new EventHandler(this.dlgConfig_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
