/*
 * Imports supplier records from a spreadsheet in two phases. ParseRowData turns each row into a
 * SupplierInfo and collects it in m_listData, checking the blank rules that InitTitle declares.
 * DoImport then saves the list inside one transaction and reports progress through m_worker. A
 * duplicate name or a failed save rolls back every row written in that run.
 */
using System;
using System.Data;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using ZalneNex;
using DevExpress.XtraEditors;

namespace ZalneNex.Utility.Import
{
	public class ImportFromExcel_Supplier : ImportFromExcelEx
	{
		protected override void InitTitle()
		{
			// The second argument allows a blank cell. Only 名称 passes false, so it is the one
			// required column.
			AddCol("类型", true);
			AddCol("名称", false);
			AddCol("联系人", true);
			AddCol("电话", true);
			AddCol("手机", true);
			AddCol("地址", true);
			AddCol("邮箱", true);
			AddCol("QQ", true);
			AddCol("开户行", true);
			AddCol("户名", true);
			AddCol("账号", true);
			AddCol("卡号", true);
			AddCol("初始欠额", true);
			AddCol("备注", true);
		}

		/// <summary>
		/// Returns an empty string on success, otherwise a message naming the row and column. A
		/// failing row is not added to m_listData.
		/// </summary>
		public override string ParseRowData(System.Data.DataRow dr, int nRowIndex)
		{
			SupplierInfo data = new SupplierInfo();
			for (int nCol = 0; nCol < ExcelData.Columns.Count; nCol++)
			{
				string val = dr[nCol].ToString().Trim();
				string colName = ExcelData.Columns[nCol].ColumnName;
				if (!m_dictCol[colName].AllowEmpty)
				{
					if (val == "")
						return string.Format("第 {0} 行 {1} 不能为空", nRowIndex, colName);
				}

				switch (colName)
				{
					case "名称":
						data.名称 = val;
						break;
					case "联系人":
						data.联系人 = val;
						break;
					case "电话":
						data.电话 = val;
						break;
					case "手机":
						data.手机 = val;
						break;
					case "地址":
						data.地址 = val;
						break;
					case "户名":
						data.户名 = val;
						break;
					case "账号":
						data.账号 = val;
						break;
					case "卡号":
						data.卡号 = val;
						break;
					case "开户行":
						data.开户行 = val;
						break;
					case "QQ":
						data.QQ = val;
						break;
					case "邮箱":
						data.邮箱 = val;
						break;
					case "类型":
						data.类型 = val;
						break;
					case "初始欠额":
						data.初始欠额 = GetDoubleValue(val, 2);
						// The outstanding amount starts equal to the initial debt.
						data.尚欠金额 = data.初始欠额;
						break;
					case "备注":
						data.备注 = val;
						break;
				}
				// This runs after every column, so the final 简拼 comes from whatever 名称 holds after
				// the last column.
				data.简拼 = PublicFunc.Get拼音简码(data.名称);
			}
			m_listData.Add(data);
			return "";
		}

		protected override bool DoImport()
		{
			m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, ""));
			bool bRet = true;
			// Row numbers in messages start at 2, and progress reports row - 2, the count saved so
			// far.
			int row = 2;
			DataMgr.Instance.BeginTrans();
			foreach(SupplierInfo data in m_listData)
			{
				bRet = DataCRUD.GetSupplierInfo(0, data.名称) == null;
				if (!bRet)
				{
					PostErrorData(string.Format("第 {0} 行名称重复，保存失败 - {1}", row, data.名称));
					break;
				}

				bRet = DataCRUD.SaveSupplierInfo(data, false) > 0;
				if (!bRet)
				{
					m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, string.Format("第 {0} 行数据异常", row)));
					break;
				}

				++row;
				m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, row - 2, ""));
			}

			if (!bRet)
			{
				DataMgr.Instance.Rollback();
				return false;
			}

			DataMgr.Instance.Commit();
			return true;
		}
	}
}
