/*
 * Event handlers for the configuration dialog's options page. Most handlers keep dependent
 * controls enabled, read-only or checked in step with a checkbox. Others save the refill-gift and
 * printer-port settings, pick a backup folder, probe a printer port, run a typed command, or demo
 * the customer display. The printer-port probe runs only once the m_bLoaded flag is set. The
 * display test temporarily swaps the static SysCfg display fields for the form's values and then
 * puts them back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using zalbeVo.Data;
using zalbeVo.POS.Print;

namespace zalbeVo.SysManage
{
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        #region 事件
        /// <summary>
        /// 会员充值的时候允许赠送金额
        /// </summary>
        private void btnSaveRefillGift_Click(object sender, EventArgs e)
        {
            // Every path either assigns b from SaveRefillGift or returns first, so b is always set
            // before the check below.
            bool b;
            if (chkRefillGift.Checked)
            {
                // The amount is rounded to three decimals before use, so 12.3456 becomes 12.346.
                // Zero or a negative result is rejected and the editor gets focus.
                double maxrefillmoney = Convert.ToDouble(Math.Round(ceMaxGiftMoney.Value, 3));
                if (maxrefillmoney <= 0d)
                {
                    ShowMsgAndFocus(ceMaxGiftMoney, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(66174));
                    return;
                }
                // The confirmation prompt shows the rounded amount in a fixed format. Declining
                // returns before anything is saved.
                if (!Confirm(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(66202) + maxrefillmoney.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19244)) + GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(66238)))
                {
                    return;
                }
                b = SaveRefillGift(true, maxrefillmoney);
            }
            else
            {
                if (!Confirm(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(66124)))
                {
                    return;
                }
                // Turning the gift off saves 0 as the limit, because the editor value is ignored
                // in this case.
                b = SaveRefillGift(false, 0d);
            }

            // The message shown depends only on what SaveRefillGift returned.
            if (!b)
            {
                ShowInfo(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(66302));
                return;
            }
            ShowInfo(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(66272));
        }

        private void chkOptionB_CheckedChanged(object sender, EventArgs e)
        {
            ctlOptionB.Enabled = chkOptionB.Checked;
        }

        private void chkAllowDiscount_CheckedChanged(object sender, EventArgs e)
        {
            teRefillDiscount.Properties.ReadOnly = !chkAllowDiscount.Checked;
        }

        private void chkLockOptions_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the lock forces chkLockedOption on, and all three dependent boxes are then
            // disabled so they can't be changed. Unchecking re-enables them but leaves
            // chkLockedOption checked.
            if (chkLockOptions.Checked)
            {
                chkLockedOption.Checked = true;
            }

            chkLockedOption.Enabled = !chkLockOptions.Checked;
            chkLockedOption2.Enabled = !chkLockOptions.Checked;

            chkLockedOption3.Enabled = !chkLockOptions.Checked;
        }

        /// <summary>
        /// 选择备份路径
        /// </summary>
        private void btnBrowseBackup_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog ofd = new System.Windows.Forms.FolderBrowserDialog();
            //设置备份文件的默认夹.
            ofd.SelectedPath = zalbeVo.Data.SysCfg.m_strBackupPath;
            if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // Trailing backslashes are stripped before the fixed suffix is appended. A root
            // selection like C:\ therefore becomes C: before the suffix is added.
            teBackupPath.Text = ofd.SelectedPath.TrimEnd(new char[] { '\\' }) + GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(35730);
        }
        #endregion

        /// <summary>
        /// Keeps at least one of the three mode boxes checked: if all are cleared, the default mode
        /// is checked again.
        /// </summary>
        private void chkModeGroup_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkModeDefault.Checked)
            {
                return;
            }

            if (chkModeSecond.Checked)
            {
                return;
            }

            if (chkModeThird.Checked)
            {
                return;
            }

            chkModeDefault.Checked = true;
        }

        private void chkQtyControl_CheckedChanged(object sender, System.EventArgs e)
        {
            chkQtyOption.Enabled = chkQtyControl.Checked;
            chkQtyInteger.Enabled = chkQtyControl.Checked;
            // Called directly because changing chkQtyInteger's Enabled state raises no
            // CheckedChanged, yet chkQtyIntegerEditable depends on it.
            chkQtyInteger_CheckedChanged(null, System.EventArgs.Empty);
        }

        private void chkQtyInteger_CheckedChanged(object sender, EventArgs e)
        {
            // Editable only when the integer box is both enabled and checked, so disabling
            // quantity control also disables this box.
            chkQtyIntegerEditable.Enabled = chkQtyInteger.Enabled && chkQtyInteger.Checked;
        }

        private void chkAutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            teBackupPath.Enabled = chkAutoBackup.Checked;
            btnBrowseBackup.Enabled = chkAutoBackup.Checked;
            chkBackupOption.Enabled = chkAutoBackup.Checked;
            // The backup option is checked as well as enabled when auto backup is turned on, and
            // it is cleared when auto backup is turned off.
            chkBackupOption.Checked = chkAutoBackup.Checked;
        }

        private void chkSingleStore_CheckedChanged(object sender, EventArgs e)
        {
            // A check is undone at once. Setting Checked to false raises CheckedChanged again, and
            // the unchecked branch then disables single-store mode and shows the message.
            if (chkSingleStore.Checked)
            {
                chkSingleStore.Checked = false;
                return;
            }

            DisableSingleStore();
            ShowMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(66324));
        }

        private void chkOptionA_CheckedChanged(object sender, EventArgs e)
        {
            ctlOptionA.Enabled = chkOptionA.Checked;
        }

        private void tePrinterPort_EditValueChanged(object sender, System.EventArgs e)
        {
            // Skips probing while the form is still filling its controls, so loading a saved port
            // doesn't open hardware.
            if (!m_bLoaded)
            {
                return;
            }

            string str = tePrinterPort.Text.Trim();
            // This one value is accepted without probing any port.
            if (str == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(65414))
            {
                return;
            }

            // Text with this prefix is probed as a parallel port, and the other prefix below as a
            // serial port. Each port is opened only to test it and is closed at once. Any other
            // text passes without a check.
            if (str.StartsWith(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(65642)))
            {
                LPTControl controlLpt = new LPTControl(str);
                if (!controlLpt.Open())
                {
                    ShowPortUnavailable(str);
                    return;
                }
                controlLpt.Close();
                return;
            }

            if (!str.StartsWith(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(65652)))
            {
                return;
            }

            SerialControl com = new SerialControl(str);
            if (!com.Open())
            {
                ShowPortUnavailable(str);
                return;
            }
            com.Close();
        }

        private void btnSavePrinter_Click(object sender, System.EventArgs e)
        {
            // Saving stops when the port box is empty. The port itself isn't probed again here.
            if (IsEmptyText(tePrinterPort, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(65824)))
            {
                return;
            }

            string str = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(65850);
            SaveSetting(str, tePrinterPort.Text.Trim());
            ShowMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(65978));
        }

        private void ShowPortUnavailable(string strPort)
        {
            ShowWarning(string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(66080), strPort));
        }

        private void btnRunCommand_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only commands are refused and focus returns to the box.
            if (teCommand.Text.Trim() == "")
            {
                ShowMsgAndFocus(teCommand, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(65662));
                return;
            }

            // This specific command is run only if a required file exists under the application's
            // startup folder.
            if (teCommand.Text.Trim() == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(65434))
            {
                if (!File.Exists(Application.StartupPath + GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(65696)))
                {
                    ShowMsgAndFocus(teCommand, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(65716));
                    return;
                }
            }

            // Nothing is checked after ExecCmd, so the completion message follows the call in
            // every case.
            ExecCmd(teCommand.Text.Trim());
            ShowMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(65790));
        }

        #region 多屏异显
        private void btnTestDisplay_Click(object sender, System.EventArgs e)
        {
            if (cbDisplayPort.Text.Trim() == "")
            {
                ShowMsgAndFocus(cbDisplayPort, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(66020));
                return;
            }

            // The 2400 start value doesn't survive: TryParse overwrites it, and a failed parse
            // returns early.
            int iBaud = 2400;
            if (!int.TryParse(teBaud.Text.Trim(), out iBaud))
            {
                ShowMsgAndFocus(teBaud, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(66054));
                return;
            }

            ZalneNex.Utility.Ini iniFile = new ZalneNex.Utility.Ini();
            // The baud rate is written to the ini file before the demo, so the test uses the typed
            // value.
            SaveBaud(iniFile, iBaud, teBaud.Text.Trim(), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(65604));

            // The current display settings are kept so the demo can run with the form's values and
            // the saved configuration can be put back afterwards.
            bool bUseDisplay = zalbeVo.Data.SysCfg.m_bUseDisplay;
            string sPort = zalbeVo.Data.SysCfg.m_strDisplayPort;
            DisplayType dtType = zalbeVo.Data.SysCfg.m_dtDisplayType;

            zalbeVo.Data.SysCfg.m_bUseDisplay = true;
            zalbeVo.Data.SysCfg.m_strDisplayPort = cbDisplayPort.Text.Trim();
            // The combo's item order must match the DisplayType values, because the selected index
            // is cast directly.
            zalbeVo.Data.SysCfg.m_dtDisplayType = (DisplayType)(cbDisplayType.SelectedIndex);

            ShowDisplayDemo();

            zalbeVo.Data.SysCfg.m_bUseDisplay = bUseDisplay;
            zalbeVo.Data.SysCfg.m_strDisplayPort = sPort;
            zalbeVo.Data.SysCfg.m_dtDisplayType = dtType;
        }
        #endregion

    }
}
