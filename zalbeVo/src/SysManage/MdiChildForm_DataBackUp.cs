/*
 * Backs up the database to a file the user picks, restores the database from a backup file, and
 * clears expired backups, delegating the data work to DataMgr.Instance. Restore first writes a
 * backup of the current data, then closes the database, overwrites its file, reopens it and
 * reloads the stored configuration. After a successful restore, every open form is told to refresh
 * so none keeps showing the old data.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZalneNex.Utility;
using zalbeVo.Data;
using PublicFunc = ZalneNex.Dev.PublicFunc;

namespace zalbeVo.SysManage
{
    /// <summary>
    /// 备份还原: 立即备份到选定的文件, 从备份文件还原, 清理过期备份
    /// </summary>
    public class MdiChildForm_DataBackUp : DevExpress.XtraEditors.XtraForm
    {
        public MdiChildForm_DataBackUp()
        {
            InitializeComponent();
        }

        private void MdiChildForm_DataBackUp_Load(object sender, EventArgs e)
        {
            // Shows the configured backup folder; the box is read-only, so only code changes it.
            txtPath.Text = SysCfg.m_strBackupPath;
            HelpManager.Instance.AddClick(btnBackup, HelpType.备份还原_备份);
            HelpManager.Instance.AddClick(btnRestore, HelpType.备份还原_还原);
        }

        //备份
        public bool DoBackup(string strFile)
        {
            // The checkbox state goes to Backup as its second argument. The path box is reread
            // afterwards so it shows SysCfg.m_strBackupPath as it stands after the backup.
            if (!DataMgr.Instance.Backup(strFile, chkAsConfig.Checked))
                return false;
            txtPath.Text = SysCfg.m_strBackupPath;
            return true;
        }

        //还原: 先备份当前数据, 再用备份文件替换数据文件
        public static bool DoRestore(string strFile)
        {
            // The safety copy goes into the backup folder. If it cannot be written, the method
            // stops before the database is closed or touched.
            string strBefore = Path.Combine(SysCfg.m_strBackupPath, DataMgr.Instance.GetBackupFile_BeforeRestore());
            if (!DataMgr.Instance.Backup(strBefore, false))
                return false;
            // The database is closed before its file is overwritten, and File.Copy is told to
            // overwrite the existing file.
            DataMgr.Instance.CloseDb();
            File.Copy(strFile, DataConst.DbFilePath, true);
            // If reopening fails, the data file has already been replaced; the pre-restore copy
            // written above still holds the earlier data.
            if (!DataMgr.Instance.OpenDb())
                return false;
            // Configuration stored in the database is reloaded so settings match the restored
            // data.
            SysCfg.LoadDbConfig();
            return true;
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "备份文件(*" + DataConst.DB_BACKUP_FILE_EXT + ")|*" + DataConst.DB_BACKUP_FILE_EXT;
            dlg.InitialDirectory = SysCfg.m_strBackupPath;
            // The dialog suggests the file name from GetBackupFile. Cancelling returns without
            // backing up, and a failed backup shows no message here.
            dlg.FileName = DataMgr.Instance.GetBackupFile();
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            if (DoBackup(dlg.FileName))
                PublicFunc.MsgSuccess("备份成功！");
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "备份文件(*" + DataConst.DB_BACKUP_FILE_EXT + ")|*" + DataConst.DB_BACKUP_FILE_EXT;
            dlg.InitialDirectory = SysCfg.m_strBackupPath;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            // Confirmation is asked only after a file has been chosen.
            if (!PublicFunc.MsgQuestion("还原将用备份文件替换当前数据（当前数据会先备份），确定要还原吗？"))
                return;
            if (!DoRestore(dlg.FileName))
            {
                PublicFunc.MsgError("还原失败！");
                return;
            }
            PublicFunc.MsgSuccess("还原成功！");
            Main.Instance.RefreshAllForm();
        }

        private void btnClean_Click(object sender, EventArgs e)
        {
            // A message appears only when Backup_Clean reports success.
            if (DataMgr.Instance.Backup_Clean())
                PublicFunc.MsgSuccess("已清理过期的备份文件。");
        }

        private DevExpress.XtraEditors.LabelControl lblPath;
        private DevExpress.XtraEditors.TextEdit txtPath;
        /// <summary>
        /// Restore always passes false for this option when it writes its safety backup.
        /// </summary>
        private CheckBox chkAsConfig;
        private DevExpress.XtraEditors.SimpleButton btnBackup;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.SimpleButton btnClean;

        private void InitializeComponent()
        {
            this.lblPath = new DevExpress.XtraEditors.LabelControl();
            this.txtPath = new DevExpress.XtraEditors.TextEdit();
            this.chkAsConfig = new CheckBox();
            this.btnBackup = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.btnClean = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblPath.Location = new System.Drawing.Point(20, 23);
            this.lblPath.Text = "备份目录:";
            this.txtPath.Location = new System.Drawing.Point(90, 20);
            this.txtPath.Size = new System.Drawing.Size(360, 21);
            this.txtPath.Properties.ReadOnly = true;
            this.chkAsConfig.Location = new System.Drawing.Point(90, 50);
            this.chkAsConfig.Size = new System.Drawing.Size(300, 22);
            this.chkAsConfig.Text = "将所选目录设为默认备份目录";
            this.btnBackup.Location = new System.Drawing.Point(90, 85);
            this.btnBackup.Size = new System.Drawing.Size(100, 25);
            this.btnBackup.Text = "立即备份(&B)";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            this.btnRestore.Location = new System.Drawing.Point(200, 85);
            this.btnRestore.Size = new System.Drawing.Size(100, 25);
            this.btnRestore.Text = "数据还原(&R)";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            this.btnClean.Location = new System.Drawing.Point(310, 85);
            this.btnClean.Size = new System.Drawing.Size(100, 25);
            this.btnClean.Text = "清理备份(&C)";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.AddRange(new Control[] { this.lblPath, this.txtPath, this.chkAsConfig, this.btnBackup, this.btnRestore, this.btnClean });
            this.Name = "MdiChildForm_DataBackUp";
            this.Text = "备份还原";
            this.Load += new System.EventHandler(this.MdiChildForm_DataBackUp_Load);
            this.ResumeLayout(false);
        }
    }
}
