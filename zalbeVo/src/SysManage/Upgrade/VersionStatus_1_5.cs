/*
 * One step in a chain of upgrade states. When the current version is exactly "1.5", it runs a
 * script that creates a descending index on the data column of cyveTo_G_xstm. It then moves the
 * shared UpgradeVersion on to the 1.6 state. Each state is obtained through a static GetInstance
 * that returns one lazily created instance.
 */
using System;
using System.Reflection;
using ZalneNex;
using zalbeVo.Data;

namespace zalbeVo.SysManage.Upgrade
{
    /// <summary>
    /// 升级处理类，版本在1.5
    /// </summary>
    public class VersionStatus_1_5 :VersionStatusBase
    {
        //得到特定状态的实例
        protected static VersionStatusBase m_status = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="upgrade"></param>
        protected VersionStatus_1_5(UpgradeVersion upgrade) :base (upgrade) 
        { }
        /// <summary>
        /// 升级工作
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        public override bool Upgrade(string strVersion)
        {
            if(IsThisVersion(strVersion))//只有此版本可以升级
            {
                //进行升级任务
                try
                {
                    string strSql = @"
                                    --销售发生时间索引
                                    create index  [cyveTo_idx_G_xstm_data] on [cyveTo_G_xstm] ([cyveTo_G_xstm_data] desc);
                                    ";
                    // ExecuteNonQueryEx runs the script as given; any exception is reported and
                    // false is returned before the status is changed, so the stored version stays
                    // at 1.5.
                    DataMgr.Instance.ExecuteNonQueryEx(strSql);//执行脚本   
                }
                catch (Exception e)
                {
                    //出错相关处理
                    ZalneNex.PublicFunc.
                        ShowExceptionErr(e, MethodInfo.GetCurrentMethod());
                    return false;
                }
            }
            // This runs whether or not the version matched, so a non-matching version is passed on
            // to 1.6 without running the script.
            m_update.SetStatus(UpperVersion ());//升到新版
            return true;
        }
         /// <summary>
        /// 得到实例
        /// </summary>
        /// <param name="upgrade"></param>
        /// <returns></returns>
         public static VersionStatusBase GetInstance (
             UpgradeVersion upgrade)
         {
             // The instance is created on the first call only; the upgrade argument of later calls
             // is ignored and the first instance is returned.
             if (m_status == null)
	         {
		        m_status = new VersionStatus_1_5 (upgrade);
	         }
             return m_status ;
         }
        /// <summary>
        /// 比较strVersion是否本版本，本版本继续升级
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        public override bool IsThisVersion(string strVersion)
        {
            // Plain string equality, so "1.50" or " 1.5" does not count as this version.
            return strVersion == Version;
        }
        /// <summary>
        /// 获得下一个版本
        /// </summary>
        /// <returns></returns>
        public override VersionStatusBase UpperVersion()
        {
            // The next state receives the same m_update object this state was built with.
            return VersionStatus_1_6.GetInstance(m_update);
        }
        /// <summary>
        /// 版本字段
        /// </summary>
        public override string  Version
        {
	        get 
	        { 
		         return "1.5";
	        }
        }
    }
}
