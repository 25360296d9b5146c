/*
 * Holds one user's name, password hash, note and permission list.
 */
namespace zalbeVo.Data.Model
{
    using System;

    /// <summary>
    /// 用户（ID 为 1 的用户是管理员）
    /// </summary>
    public class UserInfo
    {
        public long ID;
        public string 姓名;
        public string 密码;   //MD5
        public string 备注;
        public string 权限;   //以#分隔的PowerType值

        /// <summary>
        /// The fields start as empty strings rather than null.
        /// </summary>
        public UserInfo()
        {
            this.姓名 = "";
            this.密码 = "";
            this.备注 = "";
            this.权限 = "";
        }
    }
}
