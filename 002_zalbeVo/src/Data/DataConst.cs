using ZalneNex.Utility;

namespace zalbeVo.Data
{
	/// <summary>
	/// Shared settings that stay empty until they are set elsewhere.
	/// </summary>
	public class DataConst
	{
		public static string DbFilePath
		{
			get
			{
				// Joins the application path directly to DB_FILE with no separator, so any needed
				// separator must be part of one of them.
				return Ini.IniAppPath() + DataConst.DB_FILE;
			}
		}

		static DataConst()
		{
			DataConst.DB_FILE = "";
			DataConst.DB_PASS = "";
			DataConst.操作员 = "";
			DataConst.DB_BACKUP_FILE_EXT = "";
			DataConst.UNKNOWN_USER = "";
			DataConst.MSG_NOT_HAS_POWER = "";
		}

		public const string SYS_CONFIG_FILE = "Config.ini";

		public static string DB_FILE;

		public static string DB_PASS;

		public static string 操作员;

		public static string DB_BACKUP_FILE_EXT;

		public static string UNKNOWN_USER;

		/// <summary>
		/// Readonly, so it keeps the value set by the static constructor.
		/// </summary>
		public static readonly string MSG_NOT_HAS_POWER;
	}
}
