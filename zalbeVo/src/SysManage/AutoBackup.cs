/*
 * Runs one background loop that makes timed data backups and cleans old backup files until
 * stopped. Start launches the loop once and Stop ends it. Each pass, about a second apart,
 * compares elapsed minutes with the configured interval and checks whether cleaning is due.
 */
using System;
using System.Reflection;
using System.Threading;
using ZalneNex;
using ZalneNex.Dev.Utility;
using zalbeVo.Data;

namespace zalbeVo.SysManage
{
    public class AutoBackup
    {
        private static AutoBackup instance;
        /// <summary>
        /// Guards Start against a second worker and keeps the loop alive; Stop clears it.
        /// </summary>
        private bool startFlag;
        private DateTime backupTimeLast;
        private BackWorker backgroundWorker;
        /// <summary>
        /// Set after the first clean and never cleared, so later cleans wait for midnight.
        /// </summary>
        private bool cleanFlag;

        public static AutoBackup Instance
        {
            // 单例类
            get
            {
                if (instance == null)
                {
                    instance = new AutoBackup();
                }
                return instance;
            }
        }

        private AutoBackup()
        {
        }

        public void Start()
        {
            if (!startFlag)
            {
                // Timing starts here, so the first timed backup comes one full interval after
                // Start.
                backupTimeLast = DateTime.Now;
                startFlag = true;
                backgroundWorker = new BackWorker(new object[0]);
                backgroundWorker.eWorker += new BackWorker.WorkerHandler(Thread_WorkerStart);
                backgroundWorker.Start();
            }
        }

        private bool Thread_WorkerStart(object e, params object[] args)
        {
            while (startFlag)
            {
                DateTime dateTime = DateTime.Now;
                TimeSpan timeSpan = dateTime.Subtract(backupTimeLast);

                try
                {
                    // 是否是定时备份：
                    if (SysCfg.m_bUseBackupTiming && Math.Truncate(timeSpan.TotalMinutes) >= SysCfg.m_nBackupTimingInterval)
                    {
                        // Reset before Backup so a throwing backup still waits a full interval.
                        backupTimeLast = DateTime.Now;
                        DataMgr.Instance.Backup();
                    }

                    if (SysCfg.m_bAutoCleanBackupFile)
                    {
                        // Cleans on the first pass, then only during the first second of a day.
                        if (!cleanFlag || Math.Truncate(DateTime.Now.TimeOfDay.TotalSeconds) == 0)
                        {
                            DataMgr.Instance.Backup_Clean();
                            cleanFlag = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is reported and the loop keeps running.
                    PublicFunc.ShowExceptionErr(ex, MethodBase.GetCurrentMethod(), new string[0]);
                }

                Thread.Sleep(1000);
            }

            backgroundWorker = null;
            return true;
        }

        public void Stop()
        {
            // The loop exits after its current pass, then clears the worker.
            startFlag = false;
        }
    }
}
