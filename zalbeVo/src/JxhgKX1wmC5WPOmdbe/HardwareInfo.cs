/*
 * Builds a machine identifier string by trying hardware and OS sources in a fixed fallback order
 * and reporting which source answered. ReadHardID drives the chain. Most probes are WMI queries
 * (volume serial, baseboard, CD drive, OS serial, processor id). The second probe instead reads
 * drive 0's serial through SMART IDENTIFY, using kernel32 P/Invoke in IdeDiskInfo. Every probe
 * catches its own exceptions and returns an empty string, so the chain moves on when a source is
 * missing or access is denied. MacAddress is a separate probe outside the chain.
 */
using System;
using System.Linq;
using System.Text;
using System.Management;
using System.Runtime.InteropServices;

namespace JxhgKX1wmC5WPOmdbe
{
    class HardwareInfo
    {
        /// <summary>
        /// Fills serial with the first non-empty value from six sources tried in order and returns
        /// that source's index: 0 volume serial, 1 SMART drive serial, 2 baseboard, 3 CD drive, 4
        /// OS serial, 5 processor id. Only a non-empty string stops the chain, so a source that
        /// throws or reports nothing costs just its own query time. If all six are empty, the
        /// result is 0 and serial is "", the same code as a volume serial hit, so only serial tells
        /// those two cases apart.
        /// </summary>
        public static int ReadHardID(ref string serial)
        {
            int m_Result = 0;
            serial = DisksSerial();
            if (serial != "")
            {
                return m_Result;
            }
            serial = HardDiskSerial();
            if (serial != "")
            {
                m_Result = 1;
                return m_Result;
            }
            serial = MotherBoardSerial();
            if (serial != "")
            {
                m_Result = 2;
                return m_Result;
            }
            serial = CdSerial();
            if (serial != "")
            {
                m_Result = 3;
                return m_Result;
            }
            serial = OSInfo();
            if (serial != "")
            {
                m_Result = 4;
                return m_Result;
            }
            serial = CPUID();
            if (serial != "")
            {
                // An empty processor id leaves m_Result at 0 here.
                m_Result = 5;
            }
            return m_Result;
        }

        /// <summary>
        /// Reads VolumeSerialNumber from the first instance WMI returns for win32_logicaldisk. The
        /// loop breaks after one instance whether or not its value was null, so a first disk
        /// without a serial yields "" even if later disks have one.
        /// </summary>
        public static string DisksSerial()
        {
            try
            {
                String m_reValue = "";
                ManagementClass m_mClass = new ManagementClass("win32_logicaldisk");
                ManagementObjectCollection m_moc = m_mClass.GetInstances();
                foreach(ManagementObject mo in m_moc)
                {
                    //Get Serial 
                    PropertyData m_PropertyData = mo.Properties["VolumeSerialNumber"];
                    if(null != m_PropertyData.Value)
                        m_reValue = m_PropertyData.Value.ToString();
                    break;
                }
                m_moc = null;
                m_mClass = null;
                // Trimming makes a whitespace-only value count as empty in ReadHardID.
                return m_reValue.Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the trimmed Processorid of the first processor instance only, with the same
        /// break-after-one rule as DisksSerial.
        /// </summary>
        public static string CPUID()
        {
            try
            {
                String m_reValue = "";
                ManagementClass m_mClass = new ManagementClass("win32_Processor");
                ManagementObjectCollection m_moc = m_mClass.GetInstances();
                foreach(ManagementObject mo in m_moc)
                {
                    PropertyData m_PropertyData = mo.Properties["Processorid"];
                    if (m_PropertyData.Value != null)
                        m_reValue = m_PropertyData.Value.ToString();
                    break;
                }
                m_moc = null;
                m_mClass = null;
                return m_reValue.Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the SerialNumber of the first win32_operatingsystem instance, trimmed; with no
        /// instances the loop never runs and the result is "".
        /// </summary>
        public static string OSInfo()
        {
            try
            {
                ManagementClass m_mClass = new ManagementClass("win32_operatingsystem");
                ManagementObjectCollection m_moc = m_mClass.GetInstances();
                String m_reValue = "";
                foreach(ManagementObject mo in m_moc)
                {
                    PropertyData m_PropertyData = mo.Properties["SerialNumber"];
                    if(m_PropertyData.Value != null)
                        m_reValue = m_PropertyData.Value.ToString();
                    break;
                }
                return m_reValue.Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Wraps the SMART read of physical drive 0, turning the NotSupportedException raised off
        /// NT, and any P/Invoke or marshaling exception, into "".
        /// </summary>
        public static string HardDiskSerial()
        {
            try
            {
                return IdeDiskInfo.GetHddSerial(0);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the MAC address of the first adapter configuration with IPEnabled true,
        /// untrimmed. If IPEnabled or MacAddress is null on an examined instance, the unboxing cast
        /// or ToString throws, and the catch returns "" for the whole call rather than skipping
        /// that adapter.
        /// </summary>
        public static string MacAddress()
        {
            try
            {
                String m_reValue = "";
                ManagementClass m_mClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection m_moc = m_mClass.GetInstances();
                foreach(ManagementObject mo in m_moc)
                {
                    if((bool)mo["IPEnabled"] == true)
                    {
                        m_reValue = mo["MacAddress"].ToString();
                        break;
                    }
                }
                m_moc = null;
                m_mClass = null;
                return m_reValue;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the trimmed SerialNumber of the first Win32_BaseBoard instance, or "" if it is
        /// null or the query fails.
        /// </summary>
        public static string MotherBoardSerial()
        {
            try
            {
                ManagementClass m_mClass = new ManagementClass("Win32_BaseBoard");
                ManagementObjectCollection m_moc = m_mClass.GetInstances();
                String m_reValue = "";
                foreach(ManagementObject mo in m_moc)
                {
                    PropertyData m_PropertyData = mo.Properties["SerialNumber"];
                    if (m_PropertyData.Value != null)
                        m_reValue = m_PropertyData.Value.ToString();
                    break;
                }
                return m_reValue.Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the first CD drive's trimmed SerialNumber; on a machine with no CD drive the
        /// loop never runs and the result is "".
        /// </summary>
        public static string CdSerial()
        {
            try
            {
                ManagementClass m_mClass = new ManagementClass("Win32_CDROMDrive");
                ManagementObjectCollection m_moc = m_mClass.GetInstances();
                String m_reValue = "";
                foreach(ManagementObject mo in m_moc)
                {
                    PropertyData m_PropertyData = mo.Properties["SerialNumber"];
                    if (m_PropertyData.Value != null)
                        m_reValue = m_PropertyData.Value.ToString();
                    break;
                }
                return m_reValue.Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Reads an ATA drive's IDENTIFY data directly through the disk driver's SMART interface
        /// instead of WMI. Handles are carried as uint, and unused pointer arguments are passed as
        /// int 0.
        /// </summary>
        public class IdeDiskInfo
        {
            /// <summary>
            /// GENERIC_READ and GENERIC_WRITE combined; opening a physical drive with these rights
            /// generally needs administrator rights, otherwise CreateFile fails and GetHddSerial
            /// returns "".
            /// </summary>
            private const uint GENERIC_READ_WRITE = 0xC0000000;
            /// <summary>
            /// The share mode lets other handles keep reading and writing the drive while this
            /// handle is open.
            /// </summary>
            private const uint FILE_SHARE_READ_WRITE = 3;
            private const uint OPEN_EXISTING = 3;
            /// <summary>
            /// The first code asks the driver for its SMART version and device map; the second
            /// sends an ATA command and returns its data sector.
            /// </summary>
            private const uint SMART_GET_VERSION = 0x74080;
            private const uint SMART_RCV_DRIVE_DATA = 0x7C088;
            /// <summary>
            /// ATA IDENTIFY DEVICE and IDENTIFY PACKET DEVICE command bytes, written to the command
            /// register.
            /// </summary>
            private const int ID_CMD = 0xEC;
            private const int ATAPI_ID_CMD = 0xA1;

            [DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
            private static extern int CloseHandle(uint hObject);
            /// <summary>
            /// Both DeviceIoControl overloads bind the same export; this one sends a
            /// SendCmdInParams and receives a SendCmdOutParams.
            /// </summary>
            [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl")]
            private static extern int DeviceIoControl(uint hDevice, uint dwIoControlCode, ref SendCmdInParams lpInBuffer, int nInBufferSize, ref SendCmdOutParams lpOutBuffer, int nOutBufferSize, ref uint lpBytesReturned, int lpOverlapped);
            /// <summary>
            /// This overload sends no input, passing the pointer as 0, and receives a
            /// GetVersionOutParams.
            /// </summary>
            [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl")]
            private static extern int DeviceIoControl(uint hDevice, uint dwIoControlCode, int lpInBuffer, int nInBufferSize, ref GetVersionOutParams lpOutBuffer, int nOutBufferSize, ref uint lpBytesReturned, int lpOverlapped);
            /// <summary>
            /// The handle comes back as uint, so the invalid handle value -1 appears as
            /// uint.MaxValue.
            /// </summary>
            [DllImport("kernel32.dll", EntryPoint = "CreateFile")]
            private static extern uint CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, int lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, int hTemplateFile);

            /// <summary>
            /// Opens the drive, queries its SMART version and device map, and picks an IDENTIFY
            /// command. It then reads the identify sector and extracts the serial field. Every
            /// failure after the handle is opened closes the handle before returning "".
            /// </summary>
            public static string GetHddSerial(byte driveIndex)
            {
                OperatingSystem m_os = Environment.OSVersion;
                // The device path and IOCTLs below exist only on NT-family platforms. Elsewhere
                // the method throws, and HardDiskSerial turns that into "".
                if (m_os.Platform != PlatformID.Win32NT)
                    throw new NotSupportedException(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(124800));

                // The drive index is appended in decimal after the string returned by the lookup
                // call.
                string m_drivePath = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(124844) + driveIndex.ToString();
                uint m_hDevice = CreateFile(m_drivePath, GENERIC_READ_WRITE, FILE_SHARE_READ_WRITE, 0, OPEN_EXISTING, 0, 0);
                if (m_hDevice == uint.MaxValue)
                    return "";

                GetVersionOutParams m_version = new GetVersionOutParams();
                uint m_bytesReturned = 0;
                if (DeviceIoControl(m_hDevice, SMART_GET_VERSION, 0, 0, ref m_version, Marshal.SizeOf(m_version), ref m_bytesReturned, 0) == 0)
                {
                    CloseHandle(m_hDevice);
                    return "";
                }
                // A zero device map means the driver reports no IDE devices, so there is nothing
                // to query.
                if (m_version.bIDEDeviceMap == 0)
                {
                    CloseHandle(m_hDevice);
                    return "";
                }

                byte m_command;
                // Shifts the device map right by driveIndex and tests bit 4 (value 16). If the bit
                // is set, the device gets 0xA1; otherwise it gets 0xEC. Example: map 0x11 with
                // index 0 gives 0x11 & 16 = 16, so ATAPI_ID_CMD.
                if (((m_version.bIDEDeviceMap >> driveIndex) & 16) != 0)
                    m_command = ATAPI_ID_CMD;
                else
                    m_command = ID_CMD;

                SendCmdInParams m_inParams = new SendCmdInParams();
                SendCmdOutParams m_outParams = new SendCmdOutParams();
                // Requests one 512-byte sector of identify data.
                m_inParams.cBufferSize = 512;
                m_inParams.irDriveRegs.bFeaturesReg = 0;
                m_inParams.irDriveRegs.bSectorCountReg = 1;
                m_inParams.irDriveRegs.bCylLowReg = 0;
                m_inParams.irDriveRegs.bCylHighReg = 0;
                // 0xA0 sets the fixed bits of the ATA drive/head register, and bit 4 selects
                // master or slave from the index's low bit. Index 0 gives 0xA0, index 1 gives
                // 0xB0, and index 2 gives 0xA0 again.
                m_inParams.irDriveRegs.bDriveHeadReg = (byte)(0xA0 | ((driveIndex & 1) << 4));
                m_inParams.irDriveRegs.bCommandReg = m_command;
                m_inParams.bDriveNumber = driveIndex;
                if (DeviceIoControl(m_hDevice, SMART_RCV_DRIVE_DATA, ref m_inParams, Marshal.SizeOf(m_inParams), ref m_outParams, Marshal.SizeOf(m_outParams), ref m_bytesReturned, 0) == 0)
                {
                    CloseHandle(m_hDevice);
                    return "";
                }

                // The identify sector stores the serial in bytes 20 to 39 as ten 16-bit words,
                // each with its two characters swapped. Appending byte i+1 before byte i restores
                // reading order, so stored bytes 'B','A' become "AB", and Trim strips the space
                // padding.
                StringBuilder m_serial = new StringBuilder();
                for (int i = 20; i < 40; i += 2)
                {
                    m_serial.Append((char)m_outParams.bBuffer[i + 1]);
                    m_serial.Append((char)m_outParams.bBuffer[i]);
                }
                CloseHandle(m_hDevice);
                return m_serial.ToString().Trim();
            }

            /// <summary>
            /// Describes the start of the identify data; seven ushorts plus three vendor words
            /// place sSerialNumber at byte 20, spanning 20 bytes, matching the range GetHddSerial
            /// reads by hand.
            /// </summary>
            internal struct IdSector
            {
                public ushort wGenConfig;
                public ushort wNumCyls;
                public ushort wReserved;
                public ushort wNumHeads;
                public ushort wBytesPerTrack;
                public ushort wBytesPerSector;
                public ushort wSectorsPerTrack;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
                public ushort[] wVendorUnique;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
                public string sSerialNumber;
                public ushort wBufferType;
                public ushort wBufferSize;
                public ushort wECCSize;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
                public string sFirmwareRev;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
                public string sModelNumber;
                public ushort wMoreVendorUnique;
                public ushort wDoubleWordIO;
                public ushort wCapabilities;
                public ushort wReserved1;
                public ushort wPIOTiming;
                public ushort wDMATiming;
                public ushort wBS;
                public ushort wNumCurrentCyls;
                public ushort wNumCurrentHeads;
                public ushort wNumCurrentSectorsPerTrack;
                public uint ulCurrentSectorCapacity;
                public ushort wMultSectorStuff;
                public uint ulTotalAddressableSectors;
                public ushort wSingleWordDMA;
                public ushort wMultiWordDMA;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
                public byte[] bReserved;
            }

            /// <summary>
            /// Output for SMART_RCV_DRIVE_DATA: a size, the driver status, then the sector data,
            /// with 513 bytes leaving room for the 512 bytes requested through cBufferSize.
            /// </summary>
            internal struct SendCmdOutParams
            {
                public uint cBufferSize;
                public DriverStatus DriverStatus;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 513)]
                public byte[] bBuffer;
            }

            /// <summary>
            /// Input for SMART_RCV_DRIVE_DATA; irDriveRegs forms the ATA command, and bBuffer is a
            /// single byte ending the struct.
            /// </summary>
            internal struct SendCmdInParams
            {
                public uint cBufferSize;
                public IdeRegs irDriveRegs;
                public byte bDriveNumber;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
                public byte[] bReserved;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
                public uint[] dwReserved;
                public byte bBuffer;
            }

            /// <summary>
            /// bIDEDeviceMap is the bit map GetHddSerial tests, both to detect that no device is
            /// present and to choose between the two identify commands.
            /// </summary>
            internal struct GetVersionOutParams
            {
                public byte bVersion;
                public byte bRevision;
                public byte bReserved;
                public byte bIDEDeviceMap;
                public uint fCapabilities;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
                public uint[] dwReserved;
            }

            /// <summary>
            /// Header whose Signature marshals as an inline 8-character field, followed by four
            /// 32-bit fields.
            /// </summary>
            internal struct SrbIoControl
            {
                public uint HeaderLength;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
                public string Signature;
                public uint Timeout;
                public uint ControlCode;
                public uint ReturnCode;
                public uint Length;
            }

            /// <summary>
            /// Error and status bytes the driver reports for the command; GetHddSerial checks only
            /// DeviceIoControl's return value and never reads them.
            /// </summary>
            internal struct DriverStatus
            {
                public byte bDriverError;
                public byte bIDEStatus;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
                public byte[] bReserved;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
                public uint[] dwReserved;
            }

            /// <summary>
            /// Eight task-file register bytes; GetHddSerial leaves bSectorNumberReg and bReserved
            /// at their default zero.
            /// </summary>
            internal struct IdeRegs
            {
                public byte bFeaturesReg;
                public byte bSectorCountReg;
                public byte bSectorNumberReg;
                public byte bCylLowReg;
                public byte bCylHighReg;
                public byte bDriveHeadReg;
                public byte bCommandReg;
                public byte bReserved;
            }
        }
    }
}
