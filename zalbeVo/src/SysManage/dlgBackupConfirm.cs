using System.Windows.Forms;
using zalbeVo.Data;

namespace zalbeVo.SysManage
{
    /// <summary>
    /// 退出时的备份确认
    /// </summary>
    public class dlgBackupConfirm
    {
        /// <summary>
        /// 询问是否备份后退出: Yes 备份后退出, No 直接退出, Cancel 不退出
        /// </summary>
        public static DialogResult DoBackup()
        {
            DialogResult dr = MessageBox.Show("确定退出系统吗?\r\n是否在退出前备份数据?", SysCfg.AppCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
                DataMgr.Instance.Backup();
            return dr;
        }
    }
}
