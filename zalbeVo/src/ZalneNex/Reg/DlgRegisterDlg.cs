using System.IO;
using System.Windows.Forms;

namespace ZalneNex.Reg
{
    /// <summary>
    /// Stand-in for the maker's licence-file check (JxcReg.sys beside the program), whose format
    /// and check are not in the tree. It answers "none": no licence file validates, so the
    /// program stays the free version.
    /// </summary>
    public class DlgRegisterDlg
    {
        /// <summary>
        /// 注册文件（程序目录下的 JxcReg.sys）
        /// </summary>
        public static string RegFileName
        {
            get { return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "JxcReg.sys"); }
        }

        /// <summary>
        /// 检查注册文件：stand-in, never valid.
        /// </summary>
        public static bool ValidateReg()
        {
            return false;
        }

        /// <summary>
        /// 注册用户：none.
        /// </summary>
        public static string GetRegUser()
        {
            return "";
        }
    }

    /// <summary>
    /// 取本机的机器码（注册时发给销售方）
    /// </summary>
    public class DlgGetRegByMacForm
    {
        public static string GetMsr()
        {
            return VerifyHandler.GetHardID();
        }
    }
}
