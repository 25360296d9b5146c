/*
 * Shows goods-in records for a date range in a grid, with print, export, add, edit, delete and
 * refresh actions. DoRefresh reloads the records between the two date pickers, rebinds the grid
 * and puts back the scroll position and focused row. Edit and delete both read each row's nID
 * column. After a successful edit every open form is refreshed; after a delete only this grid is
 * reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Function;
using ZalneNex.Interface;
using zalbeVo.Data;
using PublicFunc = ZalneNex.Dev.PublicFunc;

namespace zalbeVo.Report
{
    public partial class dlgGoodsInDetail : XtraForm, IRefresh, IPrint, IExport
    {
        public dlgGoodsInDetail()
        {
            InitializeComponent();
        }
        #region 打印、导出
        public void Print()
        {
            ThisPublic.Print(gctGoodsIn, Text);
        }

        public void Export()
        {
            ThisPublic.Export(gctGoodsIn, Text);
        }
        #endregion

        private void Title()
        {
            ShowGoodsInTotal();
        }

        private void bindingNavigatorRefreshItem_Click(object sender, EventArgs e)
        {
            DoRefresh();
        }

        DataTable dtGoodsIn, dtChild;

        public void DoRefresh()
        {
            // Save the view position before the new table is bound so the user returns to the same
            // place after the reload.
            int n1 = gridView1.TopRowIndex;
            int n2 = gridView1.FocusedRowHandle;
            dtGoodsIn = DataCRUD.GetGoodsInRD(dtpBegin.DateTime, dtpEnd.DateTime);
            dtChild = null;
            gctGoodsIn.DataSource = dtGoodsIn;
            FilterChild();
            SetTitle();
            this.Refresh();
            gridView1.TopRowIndex = n1;
            gridView1.FocusedRowHandle = n2;
            Title();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            Main.Instance.商品入库(0);
        }

        private void bindingNavigatorEditItem_Click(object sender, EventArgs e)
        {
            if (Main.Instance.CanUse() == false) return;
            //int : 记录当前的 Row 索引
            int n1 = gridView1.TopRowIndex;
            int n2 = gridView1.FocusedRowHandle;
            DataRow dr = dgvGoodsIn.GetFocusedDataRow();
            if (dr == null) return;
            long nID = (long)dr["nID"];
            // Any GoodsInType text other than 退货 is treated as 正常.
            GoodsInType gitType = dr["GoodsInType"].ToString() == "退货" ? GoodsInType.退货 : GoodsInType.正常;
            if (Main.Instance.修改入库(nID, gitType))
            {
                Main.Instance.RefreshAllForm();
                // Puts back the top row and focused row saved before the edit, after
                // RefreshAllForm has reloaded the grid.
                DevFunc.SelectGridRow(gridView1, n1, n2);
            }
        }

        private void barBtnSingle_Click(object sender, EventArgs e)
        {
            bbtnSingle.Enabled = false;
            Main.Instance.单品销售();
            bbtnSingle.Enabled = true;
        }

        private void bbtnDelete_Click(object sender, EventArgs e)
        {
            List<int> lstRows = new List<int>();
            // Checks run in order: permission, then a non-empty selection, then user confirmation.
            // A refusal at any step returns before anything is deleted.
            if (DataUser.HasPowerWithMsg(PowerType.进销存_删除) == false)
            {
                return;
            }
            if (dgvGoodsIn.SelectedRowsCount == 0)
            {
                PublicFunc.MsgError("请选择要删除的行后，再进行操作");
                return;
            }
            if (PublicFunc.MsgQuestion("确定要进行删除操作") == false) return;
            // Row handles are collected first, so the delete loop below works from a fixed list.
            for (int i = 0; i < dgvGoodsIn.SelectedRowsCount; i++)
            {
                lstRows.Add(dgvGoodsIn.GetSelectedRows()[i]);
            }
            using (Sqlite sqlite = new Sqlite(ConnectTypes.MicroNet, true))
            {
                sqlite.BeginTrans();
                // The first DeleteGoodsIn that returns false rolls back and returns, so no success
                // message or refresh follows. Otherwise all deletions are committed together.
                foreach (int iRow in lstRows)
                {
                    DataRow dr = dgvGoodsIn.GetDataRow(iRow);
                    long nID = (long)dr["nID"];
                    if (DataCRUD.DeleteGoodsIn(nID) == false)
                    {
                        sqlite.Rollback();
                        return;
                    }
                }
                sqlite.Commit();
                PublicFunc.MsgSuccess("删除成功");
            }
            DoRefresh();
        }
    }
}
