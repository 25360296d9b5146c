/*
 * Opens the configured printer by name and writes the whole array as a single RAW document with
 * one page, so the driver gets the bytes without any rendering. A marker value in the
 * configuration is swapped for the system default printer's name. The result is true only when the
 * count of bytes written matches the array length.
 */
using System;
using System.Runtime.InteropServices;

namespace zalbeVo.POS.Print
{
    /// <summary>
    /// Sends raw bytes to the configured receipt printer through the Windows spooler (winspool).
    /// </summary>
    public static class WritePrintByte
    {
        /// <summary>
        /// The sequential Unicode layout mirrors DOC_INFO_1, the structure that StartDocPrinter
        /// takes at level 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        class DOCINFO
        {
            public string pDocName = "POS";
            public string pOutputFile = null;
            public string pDataType = "RAW";
        }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        public static bool WinApiPrintByte(byte[] bytes)
        {
            // The spooler API exists on Windows only.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return false;

            string strPrinterName = zalbeVo.Data.SysCfg.m_strPrinterName;
            // The default-printer marker is not a real printer name, so PrinterSettings supplies
            // the name of the system default printer.
            if (strPrinterName == ZalneNex.Print.PublicFunc.DEFAULT_PRINTER_NAME)
                strPrinterName = new System.Drawing.Printing.PrinterSettings().PrinterName;

            IntPtr hPrinter;
            if (!OpenPrinter(strPrinterName, out hPrinter, IntPtr.Zero)) return false;
            int nWritten = 0;
            // If the document cannot start, nWritten stays 0, so the result is false unless the
            // array is empty.
            if (StartDocPrinter(hPrinter, 1, new DOCINFO()))
            {
                StartPagePrinter(hPrinter);
                WritePrinter(hPrinter, bytes, bytes.Length, out nWritten);
                EndPagePrinter(hPrinter);
                EndDocPrinter(hPrinter);
            }
            // Runs whether or not the document started, so the opened handle is released on both
            // paths.
            ClosePrinter(hPrinter);
            return nWritten == bytes.Length;
        }
    }
}
