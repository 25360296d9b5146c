/*
 * Keeps the logged-in user and a permission checker built from that user's permission data in
 * static state shared by every caller. SetCurrentUser must run before HasPower, HasPowerWithMsg or
 * the parameterless IsAdmin; until then those members read null. The WithMsg variants show an
 * error dialog when the check fails and still return the result.
 */
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;

using zalbeVo.Data.Model;


namespace zalbeVo.Data
{
    public class DataUser
    {
        #region 构造

        /// <summary>
        /// Stays null until SetCurrentUser assigns it.
        /// </summary>
        public static UserInfo CurrentUser;

        #endregion

        #region 权限相关

        /// <summary>
        /// 权限管理接口
        /// </summary>
        protected static PowerManage m_powerManage;

        /// <summary>
        /// 设置当前登录用户
        /// </summary>
        /// <param name="info"></param>
        public static void SetCurrentUser(UserInfo info)
        {
            CurrentUser = info;
            // CurrentUser must already be set here, because IsAdmin on the next line reads
            // CurrentUser.ID.
            m_powerManage = new PowerManage(info.权限);
            m_powerManage.IsAdmin = IsAdmin();
        }

        /// <summary>
        /// 检查当前用户是否具有某权限
        /// </summary>
        /// <param name="ptType">权限类别</param>
        /// <returns>True: 具有权限;False: 不具有</returns>
        public static bool HasPower(PowerType ptType)
        {
            // Throws NullReferenceException if SetCurrentUser has not run yet.
            return m_powerManage.HasPower(ptType);
        }

        /// <summary>
        /// 检查当前用户是否具有某权限(带提示信息)
        /// </summary>
        /// <param name="ptType">权限类别</param>
        /// <returns>True: 具有权限;False: 不具有</returns>
        public static bool HasPowerWithMsg(PowerType ptType)
        {
            bool bResult = m_powerManage.HasPower(ptType);
            if (!bResult)
            {
                // The dialog is shown only on failure, and the method still returns false.
                ZalneNex.PublicFunc.MsgError(DataConst.MSG_NOT_HAS_POWER);

            }
            return bResult;
        }

        /// <summary>
        /// 检查当前用户是否为管理员(带提示信息)
        /// </summary>
        /// <returns>True: 具有权限;False: 不具有</returns>
        public static bool HasAdminPowerWithMsg()
        {
            if (!IsAdmin())
            {
                ZalneNex.PublicFunc.MsgError("必须为管理员用户才能操作！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查用户是否为管理员
        /// </summary>
        /// <param name="nID">用户id</param>
        /// <returns>True: 是管理员；False:不是</returns>
        public static bool IsAdmin(long nID)
        {
            // Only the user with ID 1 counts as administrator; for example, ID 2 returns false.
            return (nID == 1);
        }

        /// <summary>
        /// 检查用户是否为管理员
        /// </summary>
        /// <returns>True: 是管理员；False:不是</returns>
        public static bool IsAdmin()
        {
            return IsAdmin(CurrentUser.ID);
        }

        #endregion
    }
}
