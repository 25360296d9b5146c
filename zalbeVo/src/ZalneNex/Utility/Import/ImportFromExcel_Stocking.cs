/*
 * Imports stock records from an Excel sheet with barcode and amount columns. ParseRowData checks
 * each row and rewrites its cells, then DoImport saves every collected GoodsInInfo inside a single
 * database transaction. Progress goes to a background worker, and one failed save rolls back the
 * whole import.
 */
using System;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace ZalneNex.Utility.Import
{
    /// <summary>
    /// 从excel中导入库存信息
    /// </summary>
    public class ImportFromExcel_Stocking : ImportFromExcelEx
    {
        protected override void InitTitle()
        {
            AddCol(Consts.STR_BARCODE, false);
            AddCol(Consts.STR_AMOUNT, false);
        }

        public override string ParseRowData(System.Data.DataRow dr, int nRowIndex)
        {
            for (int i = 0; i < ExcelData.Columns.Count; i++)
            {
                string sVal = dr[i].ToString();
                string sTitle = ExcelData.Columns[i].ColumnName;

                // The first empty cell in a column that does not allow empties returns an error
                // naming the row and column; returning "" marks the row valid.
                if (!m_dictCol[sTitle].AllowEmpty && sVal == "")
                {
                    return string.Format(Consts.IMPORT_ERROR_COL_DATA_NOT_ALLOW_EMPTY, nRowIndex, sTitle);
                }

                if (sTitle == Consts.STR_BARCODE)
                {
                    dr[Consts.STR_BARCODE] = sVal;
                }
                else if (sTitle == Consts.STR_AMOUNT)
                {
                    // The amount cell is replaced in place with the value from GetDoubleValue.
                    dr[Consts.STR_AMOUNT] = GetDoubleValue(sVal, 3);
                }
            }
            return "";
        }

        protected override bool DoImport()
        {
            // 导入库存
            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, Consts.IMPORT_START));
            bool bInDbBegan = true;
            // i starts at 2, below the header row; after the first save i is 3, so progress
            // reports 1 item done.
            int i = 2;
            DataMgr.Instance.BeginTrans();
            foreach (GoodsInInfo item in m_listData)
            {
                bInDbBegan = DataCRUD.SaveGoodsIn(item);
                if (!bInDbBegan)
                {
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, string.Format(Consts.IMPORT_ERROR_EXCUTE_SQL, i)));
                    // Stopping here leaves bInDbBegan false, so nothing saved before the failure
                    // is committed.
                    break;
                }
                i++;
                m_worker.ReportProgress(0, new MsgInfo(MsgType.start, i - 2, Consts.IMPORT_START));
            }
            if (bInDbBegan)
            {
                DataMgr.Instance.Commit();
            }
            else
            {
                DataMgr.Instance.Rollback();
                return false;
            }
            return true;
        }
    }
}
