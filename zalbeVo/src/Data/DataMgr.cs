/*
 * Manages one shared SQLite data file: it opens it, copies it to backup files with time-stamped
 * names, prunes old backups, resets or rebases its stock data and checks that its tables exist.
 * Instance lazily creates one DataMgr, and any later construction replaces the shared object. Each
 * Backup_* method builds a name in the backup folder and passes it to Backup(string,bool), which
 * copies the file. InitDb backs up first, then runs all of its changes in one transaction and
 * shrinks the file only after Commit.
 */
using System;
using System.Reflection;
using System.Data;
using System.IO;

namespace zalbeVo.Data
{
	public class DataMgr: ZalneNex.Db.Sqlite
	{
		private static DataMgr m_instance;

		public static DataMgr Instance
		{
			get
			{
				if (DataMgr.m_instance == null)
					new DataMgr();
				return DataMgr.m_instance;
			}
		}
        public DataMgr()
        {
            DataMgr.m_instance = this;
        }
        #region Override
        public virtual bool OpenDb()
        {
            // A missing data file is created from schema.sql beside the program (first start).
            bool bNew = !File.Exists(DataConst.DbFilePath);
            RegisterFunction_Pinyin();
            bool bRes = base.OpenDb(DataConst.DbFilePath);
            if (bNew && IsOpened)
                ExecuteNonQuery(File.ReadAllText(ZalneNex.Utility.Ini.IniAppPath() + "schema.sql"));
            return bRes;
        }
		#endregion
		#region Public Func

		/// <summary>
		/// 数据库备份清理
		/// </summary>
		/// <returns></returns>
		public bool Backup_Clean()
		{
			try
			{
				//check
				string[] dirs = Directory.GetFiles(SysCfg.m_strBackupPath, "*" + DataConst.DB_BACKUP_FILE_EXT);
				foreach (string strDir in dirs)
				{
					//get date
					string strDirFile = Path.GetFileName(strDir);
					// Splitting on '-' and '.' means the time stamp is the second-to-last part,
					// whatever prefix comes before it. A name of the form prefix-<14 digits>.ext
					// gives three parts.
					string[] strParts = strDirFile.Split('-', '.');
					if (strParts.Length < 3)
						continue;
					string strDateTimeBak = strParts[strParts.Length - 2];
					if (strDateTimeBak.Length != 14)//skip not backup file
						continue;
					// Only the yyyyMMdd date is kept, so the age is counted in whole days.
					strDateTimeBak = strDateTimeBak.Substring(0, 8);
					
					strDateTimeBak = strDateTimeBak.Insert(4, "-");
					// The first Insert lengthens the string to 9 characters, so index 7 falls
					// between month and day, giving yyyy-MM-dd.
					strDateTimeBak = strDateTimeBak.Insert(7, "-");
					
					DateTime dtBAK = DateTime.Now;
					if (DateTime.TryParse(strDateTimeBak, out dtBAK) == false)
						continue;

					DateTime dtNow = DateTime.Now;
					dtNow = dtNow.Date;
					TimeSpan ts = dtNow.Subtract(dtBAK);
					// The age is measured from today's midnight. With m_nCleanBackupFileDays = 7,
					// a file stamped 7 or more days ago is deleted and one stamped 6 days ago is
					// kept.
					if (ts.TotalDays >= SysCfg.m_nCleanBackupFileDays)
					{
						File.Delete(strDir);
					}
				}
				return true;
			}
			catch (Exception err)
			{
				ZalneNex.PublicFunc.ShowExceptionErr(err, MethodBase.GetCurrentMethod());
				return false;
			}
		}
		public string GetBackupPath()
		{
			// m_strBackupPath is concatenated directly, so it must end with a separator, as
			// Backup(string,true) stores it.
			return SysCfg.m_strBackupPath + GetBackupFile();
		}
		public string GetBackupFile()
		{
			// The name carries the time stamp yyyyMMddHHmmss that Backup_Clean reads back.
			return "DbBackup-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".s3db";
		}
		public string GetBackupFile_BeforeInit()
		{
			return "DbBackup_BeforeInit-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".s3db";
		}
		public string GetBackupFile_BeforeUpdate()
		{
			return "DbBackup_BeforeUpdate-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".s3db";
		}
		public string GetBackupFile_BeforeImport()
		{
			return "DbBackup_BeforeImport-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".s3db";
		}
		public string GetBackupFile_BeforeRestore()
		{
			return "DbBackup_BeforeRestore-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".s3db";
		}
		public string GetBackupFile(string strType)
		{
			return string.Format("DbBackup_Before{0}-{1}.s3db", strType, DateTime.Now.ToString("yyyyMMddHHmmss"));
		}
		//备份
		public bool Backup(string strDestFile,bool bAsConfig)
		{
			try
			{
				//尝试备份数据库文件
				string strSourceFile = DataConst.DbFilePath;
				// An existing file of the same name is overwritten.
				File.Copy(strSourceFile, strDestFile, true);
				if (bAsConfig)
				{
					// When the caller asks, the destination folder becomes the new backup folder
					// and is saved with a trailing separator.
					SysCfg.m_strBackupPath = Path.GetDirectoryName(strDestFile) + Path.DirectorySeparatorChar;
					SysCfg.SaveDbConfig();
				}
				return true;
			}
			catch (Exception err)
			{
				ZalneNex.PublicFunc.ShowExceptionErr(err, MethodBase.GetCurrentMethod());
				return false;
			}
		}
		public bool Backup()
		{
			string strDestFile = GetBackupPath();
			return Backup(strDestFile, false);
		}
		public bool Backup_BeforeInit()
		{
			string strDestFile = SysCfg.m_strBackupPath + GetBackupFile_BeforeInit();
			return Backup(strDestFile, false);
		}
		public bool Backup_BeforeUpdate()
		{
			string strDestFile = SysCfg.m_strBackupPath + GetBackupFile_BeforeUpdate();
			return Backup(strDestFile, false);
		}

		public bool Backup_BeforeImport()
		{
			string strDestFile = SysCfg.m_strBackupPath + GetBackupFile_BeforeImport();
			return Backup(strDestFile, false);
		}

		public bool Backup_BeforeStocktaking()
		{
			string strDestFile = SysCfg.m_strBackupPath + GetBackupFile("Stocktaking");
			return Backup(strDestFile, false);
		}

		//初始化数据库
		public bool InitDb(bool bInit)
		{
			//备份数据库
			Backup_BeforeInit();
			bool bRes = true;
			// Every step after this point shares one transaction, and the -1 result of
			// ExecuteNonQuery is treated as failure.
			BeginTrans();
			if (bInit)
			{
				//清空全部数据
				string strSql_DelTb = string.Format(DataSql.sql_check_tb_exist);
				bRes = (ExecuteNonQuery(strSql_DelTb) != -1);
			}
			else
			{
				string strSql_Update = string.Format(DataSql.sql_update_db);
				bRes = (ExecuteNonQuery(strSql_Update) != -1);
				if (bRes)
				{
					//初始化库存
					DataTable dtRes = ExecuteForTable(DataSql.sql_get_werehouse_in_by_count_price);
					string strOper = "System";
					// Rows whose summed count is zero are skipped. The loop stops at the first
					// failed insert, so the changes are rolled back.
					foreach (DataRow row in dtRes.Rows)
					{
						//nGoodsID,dbCount,dbPrice
						double dbCount = (double)row["sum(count)"];
						if (dbCount == 0) continue;
						long nGoodsID = (long)row["nGoodsID"];
						double dbPrice = (double)row["price"];
						double dbSalePrice = (double)row["saleprice"];
						double dbBatchPrice = (double)row["batchprice"];
						double dbMoney = (double)row["sum(money)"];
						bRes = DataCRUD.AddLibInInit(nGoodsID, dbCount, dbPrice, dbSalePrice, dbBatchPrice, dbMoney, strOper);
						if (bRes == false)
							break;
					}
				}
				if (bRes)
					bRes = (ExecuteNonQuery(DataSql.sql_clear_werehouse) != -1);
			}
			if (bRes)
				bRes = DataCRUD.DeleteStocktaking();
			//==============
			if (bRes)
			{
				Commit();
				// The file is shrunk only after Commit has made the reset permanent.
				ShrinkDb();
				return true;
			}
			Rollback();
			return false;
		}
		#endregion
		public bool ValidateDb()
		{
			string[] tables = {
				DataConst.ATTRIBUTE_CATEGORIES,//产品类别
				DataConst.ATTRIBUTE_MEASURES,//计量单位
				DataConst.ATTRIBUTE_PROVIDERS,//供应商
				DataConst.GOODS_MGR,//产品管理
				DataConst.STOCKTAKING_DETAIL,//当前盘点
				DataConst.STOCKTAKING_RECORD,//盘点记录
				DataConst.USER_ACCOUNT,//登录账户
				DataConst.LOG_OPER,//日志操作
				DataConst.WERHOUSE_IN,//入库
				DataConst.WERHOUSE_OUT,//出库
			};
			string strTables = "";
			int nIndex = 0;
			foreach(string table in tables)
			{
				// Each table contributes one formatted fragment, and the fragments are joined by
				// single spaces without a trailing one.
				strTables+=string.Format(DataSql.sql_check_tb_exist2,table);
				if (nIndex < tables.Length-1)
				{
					strTables += " ";
				}
				nIndex++;
			}
			strTables = string.Format(DataSql.sql_check_tb_count, strTables);
			object oTmp = Instance.ExecuteScale(strTables);
			if(oTmp is Int64)
			{
				// The database is valid only when the scalar is an Int64 equal to the 10 listed
				// tables. Any other type or count returns false.
				return ((Int64)oTmp == tables.Length);
			}
			return false;
		}
    }
}
