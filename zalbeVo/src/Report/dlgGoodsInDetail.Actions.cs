/*
 * Handles the dialog's buttons, context menu and date-range selector for a grid of goods-in
 * documents. Query and date changes run Filter; clearing resets the filter fields and reloads. The
 * time-range selector writes both date editors, enables them only for "自定义", and then calls
 * RefreshTheData. Menu actions pass the focused or selected rows' ids to Main.Instance or DataCRUD
 * and then call RefreshAllForm. Deletions run inside one DataMgr transaction, and the m_bLoaded
 * flag is shared with the change handlers to hold back refreshes while several fields change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using zalbeVo.Data;
using DevExpress.XtraGrid.Columns;
using System.Data;
using ZalneNex.Dev;
using ZalneNex.Interface;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace zalbeVo.Report
{
    public partial class dlgGoodsInDetail : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint,IExport
    {

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Filter();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The flag is lowered while every filter field is reset, and raised again before the
            // explicit RefreshTheData call below.
            m_bLoaded = false;
            cmbType.Text = "";
            cmbModel.Text = "";
            cmbSupplier.Text = "";
            cmbUnit.Text = "";
            txtGoodsName.Text = "";
            txtGoodsNo.Text = "";
            cmbOperator.EditValue = null;
            // Selecting "自定义" fires cmbTimeType_SelectedIndexChanged, which re-enables both date
            // editors and leaves their values as they are.
            cmbTimeType.SelectedItem = "自定义";
            m_bLoaded = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }

        public void Print(bool bPreview)
        {
            // bPreview is not passed on; ThisPublic receives the grid and the form caption.
            ThisPublic.Print(this.gridControl, this.Text);
        }
        public void Export()
        {
            ThisPublic.Export(this.gridControl, this.Text);
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// Each call adds another handler to every item, so calling this twice would run each
        /// action twice per click.
        /// </summary>
        public void InitPopMenu()
        {
            新增单据ToolStripMenuItem.Click += new EventHandler(this.新增单据ToolStripMenuItem_Click);
            查看调价记录ToolStripMenuItem.Click += new EventHandler(this.查看调价记录ToolStripMenuItem_Click);
            修改单据ToolStripMenuItem.Click += new EventHandler(this.修改单据ToolStripMenuItem_Click);
            删除单据ToolStripMenuItem.Click += new EventHandler(this.删除单据ToolStripMenuItem_Click);
            printToolStripMenuItem.Click += new EventHandler(this.printToolStripMenuItem_Click);
            exportToolStripMenuItem.Click += new EventHandler(this.exportToolStripMenuItem_Click);
        }

        /// <summary>
        /// 在下拉列表中显示时间
        /// </summary>
        private void cmbTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // m_bLoaded is lowered while both date editors are rewritten, so their change
            // handlers do not each start a refresh; the old value is kept so a caller that had it
            // off stays off.
            bool autoRefresh = m_bLoaded;
            if (autoRefresh)
            {
                m_bLoaded = false;
            }
            switch (cmbTimeType.Text)
            {
                case "今天":
                    dtStart.EditValue = DateTime.Now.Date;
                    dtEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case "本周":
                    dtStart.EditValue = DateTime.Now.AddDays(-30).Date;
                    dtEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case "本月":
                    dtStart.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM")).Date;
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddMonths(1).AddSeconds(-1);
                    break;
                case "三个月":
                    dtStart.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM"));
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddMonths(1).AddSeconds(-1);
                    break;
                case "本季度":
                    {
                        // Rounds the month down to the first month of its quarter, e.g. August:
                        // (8-1)/3*3+1 = 7, so the start parses "yyyy-7" as 1 July and the end is
                        // three months later minus one second.
                        int season = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                        dtStart.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy") + "-" + season.ToString());
                        dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddMonths(3).AddSeconds(-1);
                    }
                    break;
                case "今年":
                    // The literal "01-01" in the format string pins the start to 1 January of the
                    // current year.
                    dtStart.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-01-01"));
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddYears(1).AddSeconds(-1);
                    break;
                case "自定义":
                    break;
            }

            dtStart.Enabled = cmbTimeType.Text == "自定义";
            dtEnd.Enabled = cmbTimeType.Text == "自定义";

            if (autoRefresh)
            {
                m_bLoaded = true;
            }
            // This runs whatever the flag was, so every selection change, including "自定义",
            // requests a reload.
            this.RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// 新增单据
        /// </summary>
        private void 新增单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 0L is passed as the id when opening the entry screen.
            Main.Instance.商品入库(0L);
        }

        /// <summary>
        /// 修改单据
        /// </summary>
        private void 修改单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            if (!Main.Instance.CanUse())
            {
                return;
            }
            // The scroll position and focused handle are saved before the edit so they can be
            // restored after RefreshAllForm reloads the grid.
            int topRow = gridView.TopRowIndex;
            int focusedRow = gridView.FocusedRowHandle;
            // The casts to long need the row columns to hold boxed long values, otherwise they
            // throw InvalidCastException; 单据类别 is then cast to the GoodsInType enum.
            long goods = (long)dr["目录"];
            long goodsintype = (long)dr["单据类别"];
            if (Main.Instance.修改入库(goods, (GoodsInType)goodsintype))
            {
                Main.Instance.RefreshAllForm();
                DevFunc.SelectGridRow(gridView, focusedRow, topRow);
            }
        }

        /// <summary>
        /// 删除单据信息
        /// </summary>
        private void 删除单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.商品入库_删除))
            {
                return;
            }
            if (gridView.SelectedRowsCount == 0)
            {
                ZalneNex.PublicFunc.MsgWarning("请先选择要删除的单据");
                return;
            }
            if (!Main.Instance.CanUse())
            {
                return;
            }
            if (!ZalneNex.PublicFunc.MsgQuestion("你真的确认要删除选中的单据吗？"))
            {
                return;
            }
            int topRow = gridView.TopRowIndex;
            // rows is never empty here because SelectedRowsCount was checked above; rows[0] is
            // later used to place the focus.
            int[] rows = gridView.GetSelectedRows();
            int firstRow = rows[0];
            bool success = true;
            List<long> deleted = new List<long>();
            DataMgr.Instance.BeginTrans();
            foreach (int rw in rows)
            {
                DataRow dr = gridView.GetDataRow(rw);
                long goods = (long)dr["目录"];
                // Several grid rows can carry the same 目录 id, so each id is deleted only once.
                if (deleted.Contains(goods))
                {
                    continue;
                }
                if (!DataCRUD.DeleteGoodsIn(goods))
                {
                    success = false;
                    // The first failed delete stops the loop, and the rollback below undoes the
                    // deletes already made in this transaction.
                    break;
                }
                deleted.Add(goods);
            }
            if (!success)
            {
                DataMgr.Instance.Rollback();
                ZalneNex.PublicFunc.MsgWarning("删除单据失败");
                return;
            }
            DataMgr.Instance.Commit();
            Main.Instance.RefreshAllForm();
            // Focus moves to the row just above the first deleted one; for example, if row 5 is
            // deleted, row 4 is selected with the old top row kept.
            DevFunc.SelectGridRow(gridView, firstRow - 1, topRow);
            ZalneNex.PublicFunc.MsgSuccess("删除单据成功");
        }

        /// <summary>
        /// 查看调价记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 查看调价记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            long goods = 0;
            DataRow dr = gridView.GetFocusedDataRow();
            // With no focused row the id stays 0 and is still passed to 修改商品; this menu reads 商品目录
            // rather than 目录.
            if (dr != null)
                goods = (long)dr["商品目录"];
            Main.Instance.修改商品(goods);
        }

        /// <summary>
        /// This handler ends up in Filter through btnQuery_Click.
        /// </summary>
        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Changing a date acts as if the button btnQuery were clicked.
            btnQuery.PerformClick();
        }
        
    }
}
