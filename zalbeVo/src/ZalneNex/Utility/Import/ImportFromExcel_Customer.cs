/*
 * Imports customers from an Excel sheet in three stages. InitTitle registers the expected columns
 * and whether each may be empty. ParseRowData turns each sheet row into a CustomerInfo, stops at
 * the first empty required cell, and appends valid rows to m_listData. DoImport then saves that
 * list inside a single transaction and reports progress through m_worker. It stops at the first
 * duplicate name or failed save and rolls back every row saved before it.
 */
using System;
using System.Data;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace ZalneNex.Utility.Import
{
    /// <summary>
    /// 从Excel文件中导入客户的类
    /// </summary>
    public class ImportFromExcel_Customer:ImportFromExcelEx
    {
        /// <summary>
        /// 需要根据项目内容去定制
        /// 编辑表头
        /// </summary>
        protected override void InitTitle()
        {
            AddCol("类型", true);
            // The false flag makes 姓名 the only required column; every other column may be blank.
            AddCol("姓名", false);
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
            AddCol("使用批发价", true);
            AddCol("备注", true);
        }

        /// <summary>
        /// 需要根据项目内容去定制
        /// 解析一行数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns>如果有错误返回信息，否则返回空结果</returns>
        public override string ParseRowData(System.Data.DataRow dr, int nRowIndex)
        {
            CustomerInfo data = new CustomerInfo();

            int i = 0;
            string strText;
            string strField = null;

            #region  循环处理
            // Loops over the sheet's own columns, so their order and presence come from the file;
            // a column name not handled in the switch is read but not stored.
            for (; i < ExcelData.Columns.Count; i++)
            {
                strText = dr[i].ToString().Trim();
                strField = ExcelData.Columns[i].ColumnName;

                // Returns at the first empty required cell, so the row is not added to m_listData.
                if (!m_dictCol[strField].AllowEmpty && strText == "")
                {
                    return string.Format("第{0}行：{1}，该列不允许编辑为空。", nRowIndex, strField);
                }

                switch ( strField )
                {
                    case "类型":
                        data.类型 = strText;
                        break;
                    case "姓名":
                        data.名称 = strText;
                        break;
                    case "联系人":
                        data.联系人 = strText;
                        break;
                    case "电话":
                        data.电话 = strText;
                        break;
                    case "手机":
                        data.手机 = strText;
                        break;
                    case "地址":
                        data.地址 = strText;
                        break;
                    case "邮箱":
                        data.邮箱 = strText;
                        break;
                    case "QQ":
                        data.QQ = strText;
                        break;
                    case "开户行":
                        data.开户行 = strText;
                        break;
                    case "户名":
                        data.户名 = strText;
                        break;
                    case "账号":
                        data.账号 = strText;
                        break;
                    case "卡号":
                        data.卡号 = strText;
                        break;
                    case "初始欠额":
                        data.初始欠额 = GetDoubleValue(strText, 2);
                        // A new customer's outstanding balance starts equal to the imported
                        // initial debt.
                        data.尚欠金额 = data.初始欠额;
                        break;
                    case "使用批发价":
                        data.使用批发价 = (long)GetDoubleValue(strText, 0);
                        // Normalises the value to a flag: "3" becomes 1, while "0" or "-1" becomes
                        // 0.
                        data.使用批发价 = data.使用批发价 > 0 ? 1 : 0;
                        break;
                    case "备注":
                        data.备注 = strText;
                        break;
                }

                // Recomputed on every column pass, so the value left at the end comes from the
                // final name.
                data.简拼 = ZalneNex.PublicFunc.Get拼音简码(data.名称);
            }
            #endregion

            m_listData.Add(data);

            // An empty string signals success to the caller.
            return "";
        }

        /// <summary>
        /// 需要根据项目内容去定制
        /// 执行导入
        /// 需要根据项目内容去定制
        /// </summary>
        /// <returns></returns>
        protected override bool DoImport()
        {
            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在保存数据....."));

            bool bOk = true;//标记，导入处理的结果
            // The counter runs two ahead of the list index, so the first item is reported as row
            // 2.
            int nIndex = 2;

            // All saves share this transaction, so a later failure also undoes rows already saved.
            DataMgr.Instance.BeginTrans();

            for (nIndex = 2; nIndex < m_listData.Count + 2; nIndex++)
            {
                CustomerInfo data = ( CustomerInfo )m_listData[ nIndex - 2 ];

                // A customer whose name already exists counts as a failure and stops the import.
                bOk = DataCRUD.GetCustomerInfo( 0, data.名称 ) == null;

                if (!bOk)
                {
                    PostErrorData(string.Format("导入\"{0}\"第{1}行的数据发生异常，请确定无误且数据唯一性", data.名称, nIndex));
                    break;
                }

                bOk = DataCRUD.SaveCustomerInfo(data, false) > 0;

                if (!bOk)
                {
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, string.Format("第{0}行的数据重复，请确定无误后再保存。", nIndex)));
                    break;
                }

                // Reports the number saved so far; for example, the third item (nIndex 4) reports
                // 3.
                m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, nIndex - 1, "正在保存数据....."));
            }


            // bOk holds the last step's result; with an empty list the loop never runs and the
            // empty transaction is committed.
            if (bOk)
            {
                DataMgr.Instance.Commit();

                return true;
            }

            //保存过程中出现异常，就回滚
            DataMgr.Instance.Rollback();
            return false;
        }
    }
}
