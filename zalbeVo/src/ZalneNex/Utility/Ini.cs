/*
 * Reads and writes key=value pairs in an INI-style text file, by default Config.ini in the program
 * folder. Every call reads the whole file as UTF-8 and every write rewrites it, so nothing is
 * cached between calls. Sections and keys match exactly and case-sensitively after trimming; the
 * integer helpers parse values and fall back to a default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// INI 文件读写（默认为程序目录下的 Config.ini）
    /// </summary>
    public class Ini
    {
        private string m_strFile;

        public Ini()
            : this(IniAppPath() + "Config.ini")
        {
        }

        public Ini(string strFile)
        {
            m_strFile = strFile;
        }

        /// <summary>
        /// 程序所在目录（以目录分隔符结尾）
        /// </summary>
        public static string IniAppPath()
        {
            // Trims any trailing slash or backslash and then adds exactly one platform separator;
            // e.g. "C:\App\" becomes "C:\App" plus the separator, so a file name can be appended
            // directly.
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
        }

        public string IniReadValue(string strSection, string strKey)
        {
            string strSec = null;
            if (!File.Exists(m_strFile))
                return "";
            // Tracks the latest section header. The first matching key in the wanted section wins,
            // with its value trimmed; a line with no '=' or with '=' in first position never
            // matches, and a missing file or key gives an empty string.
            foreach (string strLine in File.ReadAllLines(m_strFile, Encoding.UTF8))
            {
                string line = strLine.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    strSec = line.Substring(1, line.Length - 2);
                else if (strSec == strSection && line.IndexOf('=') > 0 && line.Substring(0, line.IndexOf('=')).Trim() == strKey)
                    return line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return "";
        }

        public void IniWriteValue(string strSection, string strKey, string strValue)
        {
            List<string> lines = File.Exists(m_strFile) ? new List<string>(File.ReadAllLines(m_strFile, Encoding.UTF8)) : new List<string>();
            string strSec = null;
            int nSecEnd = -1;
            // One pass either replaces the first matching key line, rewritten as "key=value", or
            // leaves nSecEnd just after the last non-blank line of the wanted section, or of its
            // last occurrence if it is repeated.
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    strSec = line.Substring(1, line.Length - 2);
                    if (strSec == strSection)
                        nSecEnd = i + 1;
                }
                else if (strSec == strSection)
                {
                    if (line.IndexOf('=') > 0 && line.Substring(0, line.IndexOf('=')).Trim() == strKey)
                    {
                        lines[i] = strKey + "=" + strValue;
                        File.WriteAllLines(m_strFile, lines.ToArray(), Encoding.UTF8);
                        return;
                    }
                    if (line != "")
                        nSecEnd = i + 1;
                }
            }
            if (nSecEnd < 0)
            {
                lines.Add("[" + strSection + "]");
                nSecEnd = lines.Count;
            }
            // E.g. lines "[A]","x=1","","[B]" and key y in A give nSecEnd 2, so "y=2" lands before
            // the blank line. A missing section is appended, with the key after it, at the end of
            // the file.
            lines.Insert(nSecEnd, strKey + "=" + strValue);
            File.WriteAllLines(m_strFile, lines.ToArray(), Encoding.UTF8);
        }

        public int IniReadInt(string strSection, string strKey, int nDefault)
        {
            int nValue;
            if (int.TryParse(IniReadValue(strSection, strKey), out nValue))
                return nValue;
            return nDefault;
        }

        public int IniReadInt(string strSection, string strKey)
        {
            return IniReadInt(strSection, strKey, 0);
        }

        public void IniWriteInt(string strSection, string strKey, int nValue)
        {
            IniWriteValue(strSection, strKey, nValue.ToString());
        }

        public int ReadInt(string strSection, string strKey, int nDefault)
        {
            return IniReadInt(strSection, strKey, nDefault);
        }

        public void WriteInt(string strSection, string strKey, int nValue)
        {
            IniWriteInt(strSection, strKey, nValue);
        }
    }
}
