/*
 * Writes a string to a file, replacing any existing file, using Encoding.Default, so the bytes
 * follow the platform's default encoding.
 */
using System.IO;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 文件的公共函数
    /// </summary>
    public static class DlFile
    {
        /// <summary>
        /// 把文字写成文件（已有的文件被覆盖）
        /// </summary>
        public static void WriteRTFFile(string strPath, string strText)
        {
            File.WriteAllText(strPath, strText, Encoding.Default);
        }
    }
}
