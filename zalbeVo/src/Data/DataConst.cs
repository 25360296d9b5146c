/*
 * Static settings shared across the program. The static constructor assigns the writable strings
 * once, before the class is first used. DbFilePath builds the database path on demand from the
 * application folder and DB_FILE. The constants map check targets to table names, and several of
 * them name the same table.
 */
using ZalneNex.Utility;

namespace zalbeVo.Data
{
	/// <summary>
	/// Shared settings: the data file, the backup extension and the unknown-user name are set here.
	/// </summary>
	public class DataConst
	{
		public static string DbFilePath
		{
			get
			{
				// Recomputed on every read, so a later change to DB_FILE changes the path. No
				// separator is inserted between the two parts.
				return Ini.IniAppPath() + DataConst.DB_FILE;
			}
		}

		static DataConst()
		{
			DataConst.DB_FILE = "zalbeVo.s3db";
			DataConst.DB_PASS = "";
			DataConst.操作员 = "";
			DataConst.DB_BACKUP_FILE_EXT = ".s3db";
			DataConst.UNKNOWN_USER = "未注册用户";
			DataConst.MSG_NOT_HAS_POWER = "您没有此操作的权限！";
		}

		public const string SYS_CONFIG_FILE = "Config.ini";

		public static string DB_FILE;

		public static string DB_PASS;

		public static string 操作员;

		public static string DB_BACKUP_FILE_EXT;

		public static string UNKNOWN_USER;

		public static readonly string MSG_NOT_HAS_POWER;

		//ValidateDb 检查的数据表（类别、单位是商品表的列）
		public const string ATTRIBUTE_CATEGORIES = "Goods";
		public const string ATTRIBUTE_MEASURES = "Goods";
		public const string ATTRIBUTE_PROVIDERS = "xy_SupplierInfo";
		public const string GOODS_MGR = "Goods";
		public const string STOCKTAKING_DETAIL = "sjpdztb";
		public const string STOCKTAKING_RECORD = "sjpdztb";
		public const string USER_ACCOUNT = "用户";
		public const string LOG_OPER = "Config";
		public const string WERHOUSE_IN = "Goods_In";
		public const string WERHOUSE_OUT = "GoodsOut";
	}
}
