/*
 * Reads and writes string values under HKEY_CURRENT_USER\Software\<section>, and manages entries
 * in the current user's Run key, which Windows starts at logon.
 */
using System;
using Microsoft.Win32;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 注册表读写（HKEY_CURRENT_USER\Software\节 与 Windows 启动项）
    /// </summary>
    public static class Regs
    {
        private const string RUN_KEY = @"Software\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// strValue is left unchanged when the key or the value is missing, so the caller's initial
        /// value serves as the default.
        /// </summary>
        public static void ReadItem(string strSection, string strKey, ref string strValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\" + strSection))
            {
                if (key != null && key.GetValue(strKey) != null)
                    strValue = key.GetValue(strKey).ToString();
            }
        }

        public static void WriteItem(string strSection, string strKey, string strValue)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\" + strSection))
            {
                key.SetValue(strKey, strValue);
            }
        }

        public static string ReadRunItem(string strName)
        {
            string strValue = "";
            // Strips the leading "Software\" because ReadItem and WriteItem add it back, which
            // gives the full Run key path.
            ReadItem(RUN_KEY.Substring(@"Software\".Length), strName, ref strValue);
            return strValue;
        }

        public static void WriteRunItem(string strName, string strPath)
        {
            WriteItem(RUN_KEY.Substring(@"Software\".Length), strName, strPath);
        }

        public static void DeleteRunItem(string strName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RUN_KEY, true))
            {
                if (key != null)
                    key.DeleteValue(strName, false);
            }
        }
    }
}
