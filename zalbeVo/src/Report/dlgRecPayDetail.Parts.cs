using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using zalbeVo.Data;

namespace zalbeVo.Report
{
    /// <summary>
    /// The members the pieces of dlgRecPayDetail call but no piece defines: the entry used by the
    /// receivable/payable list, the menu handlers the designer wires, the grid helpers of
    /// dlgRecPayDetail.Load.cs, and small stand-ins for the helpers of the report kit that piece was
    /// written against (none of them is in the sources).
    /// </summary>
    public partial class dlgRecPayDetail
    {
        /// <summary>
        /// Opens the detail for a customer (bRec) or supplier; DateTime.MinValue as the start means
        /// no period.
        /// </summary>
        public static void Show(long nID, bool bRec, DateTime dtFrom, DateTime dtTo)
        {
            dlgRecPayDetail f = new dlgRecPayDetail();
            f.m_Frmp.m_Name = bRec ? "应收" : "应付";
            f.m_Frmp.m_Title = f.m_Frmp.m_Name;
            f.m_Frmp.m_StaDay = (dtFrom == DateTime.MinValue) ? "" : dtFrom.ToString("yyyy-MM-dd");
            f.m_Frmp.m_EndDay = ((dtFrom == DateTime.MinValue) ? DateTime.MaxValue : dtTo).ToString("yyyy-MM-dd 23:59:59");
            f.SetDateRange(dtFrom, dtTo);
            Main.Instance.ShowMdiChild(f);
        }

        private void PrintMnu_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void GrdPrintMnu_Click(object sender, EventArgs e)
        {
            Print(false);
        }

        private void ExportExcelMnu_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void BindClientList(DevExpress.XtraEditors.ComboBoxEdit combo, long nID)
        {
            ThisPublic.InitCustomerInfo(combo, nID);
        }

        private void BindSupplierList(DevExpress.XtraEditors.ComboBoxEdit combo, long nID)
        {
            ThisPublic.InitSupplierInfo(combo, nID);
        }

        /// <summary>
        /// Binds the table and shows the named columns with their captions and widths; a width of
        /// 0 hides the column.
        /// </summary>
        private void SetGridCtrl(GridControl grid, GridView view, DataTable dt, string[] fldName, string[] caption, int[] colWidth)
        {
            view.Columns.Clear();
            for (int i = 0; i < fldName.Length; i++)
            {
                GridColumn col = new GridColumn();
                col.FieldName = fldName[i];
                col.Caption = caption[i];
                col.Width = colWidth[i];
                col.Visible = colWidth[i] > 0;
                col.VisibleIndex = i;
                view.Columns.Add(col);
            }
            grid.DataSource = dt;
        }

        private void SetColSumShow(GridView view, string[] fldName, GridSumType sumType)
        {
            view.OptionsView.ShowFooter = true;
        }

        private DataTable GetDataTable(GridControl grid)
        {
            return grid.DataSource as DataTable;
        }

        private string[] GetColFldName(GridView view)
        {
            List<string> names = new List<string>();
            foreach (GridColumn col in view.Columns)
            {
                if (col.Visible)
                    names.Add(col.FieldName);
            }
            return names.ToArray();
        }

        private void OpenFile(string strFile)
        {
            System.Diagnostics.Process.Start(strFile);
        }

        private enum GridSumType
        {
            合计
        }

        /// <summary>
        /// The parameters the report is opened with; opened without them (from the ribbon) it has no period.
        /// </summary>
        private class xyFrmData
        {
            public string m_Title = "";
            public string m_Name = "";
            public string m_StaDay = "";
            public string m_EndDay = DateTime.MaxValue.ToString("yyyy-MM-dd 23:59:59");
            public string m_TableName = "";
        }

        /// <summary>
        /// Stands in for the money detail form the report opened on a double-click; that form is
        /// not in the sources.
        /// </summary>
        private class dlgRecPayMoney : DevExpress.XtraEditors.XtraForm
        {
            public string m_incustomer = "";
            public string m_inStaDay = "";
            public string m_inEndDay = "";
            public string m_Type = "";
        }

        private static class FormHelper
        {
            internal static void OpenForm(bool bModal, Form frm, Form owner)
            {
                frm.Text = ((dlgRecPayMoney)frm).m_incustomer;
                frm.Show(owner);
            }
        }

        private static class CommonMsg
        {
            internal const string ExportMsg = "导出完成，是否打开文件？";
        }

        /// <summary>
        /// Writes the table to an .xls file through NPOI, one header row of captions, then the
        /// named columns of each row.
        /// </summary>
        private class NpoiHelper
        {
            public void CreateExcel(DataTable dt, string strFile, string[] caption, string[] fldName)
            {
                NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
                NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
                NPOI.SS.UserModel.IRow head = sheet.CreateRow(0);
                for (int i = 0; i < caption.Length; i++)
                    head.CreateCell(i).SetCellValue(caption[i]);
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    NPOI.SS.UserModel.IRow row = sheet.CreateRow(r + 1);
                    for (int i = 0; i < fldName.Length; i++)
                        row.CreateCell(i).SetCellValue(Convert.ToString(dt.Rows[r][fldName[i]]));
                }
                using (FileStream fs = new FileStream(strFile, FileMode.Create, FileAccess.Write))
                {
                    book.Write(fs);
                }
            }
        }

        /// <summary>
        /// The actions on one entry the handlers in dlgRecPayDetail.cs call. The sources hold no
        /// editor for a single entry and no viewer of its source bill, so both report no change.
        /// </summary>
        private static class RecPayAction
        {
            internal static bool ShowSource(long nID, bool bModal)
            {
                return false;
            }

            internal static bool Edit(long nID)
            {
                return false;
            }
        }
    }
}
