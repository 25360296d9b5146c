/*
 * Reports two startup facts: whether the program runs from a UNC network path, and whether another
 * process already holds the lock on a temp-folder file named after the program's directory.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace zalbeVo
{
    /// <summary>
    /// 程序启动位置检查
    /// </summary>
    public static class App
    {
        /// <summary>
        /// 是否从网络位置(共享目录)启动
        /// </summary>
        public static bool IsFromNet()
        {
            return new Uri(Application.StartupPath).IsUnc;
        }
    }

    /// <summary>
    /// 单实例检查: 同一目录只允许运行一个程序
    /// </summary>
    public static class AppSingle
    {
        /// <summary>
        /// Held in a static field so the stream stays open for the life of the process; closing it
        /// would release the lock.
        /// </summary>
        private static FileStream m_lockFile;

        /// <summary>
        /// 同一目录下的程序是否已在运行
        /// </summary>
        /// <param name="strPath">程序所在目录</param>
        public static bool IsMutextExist(string strPath)
        {
            // Separators become underscores so the directory makes one file name; for example,
            // C:\Shop becomes zalbeVo_C__Shop.lock.
            string strName = "zalbeVo_" + strPath.Replace(Path.DirectorySeparatorChar, '_').Replace(Path.VolumeSeparatorChar, '_') + ".lock";
            try
            {
                m_lockFile = new FileStream(Path.Combine(Path.GetTempPath(), strName), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                // If another process has byte 0 locked, this throws IOException, which is read as
                // "already running".
                m_lockFile.Lock(0, 1);
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }
    }
}
