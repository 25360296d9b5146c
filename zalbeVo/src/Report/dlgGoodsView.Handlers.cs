/*
 * Event handlers for a goods list form: the period combo turns a named period into start and end
 * dates, and the reset button clears every filter control. Both then reload the grid. The context
 * menu handlers act on the gvGoods rows: they open the goods form, delete the selected goods in
 * one transaction, print, export or copy the grid, and show sales detail. The shared flag
 * m_bCanRefresh is cleared while filter controls are rewritten and set again before RefreshTheData
 * is called directly.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;



using ZalneNex;

using ZalneNex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


using zalbeVo.Data;
using DevExpress.Utils;

using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;


namespace zalbeVo.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm,ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint,ZalneNex.Interface.IExport
    {
        #region 界面
        /// <summary>
        /// 按所选时间段设置起止日期并刷新数据
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void DateRange_SelectedIndexChanged(object e, EventArgs m)
        {
            // Remember whether refreshing was on, so it is turned back on only if it was on
            // before. When OnResetClick sets cmbPeriod with the flag already off, this handler
            // leaves it off.
            bool refresh = this.m_bCanRefresh;
            if (refresh)
            {
                this.m_bCanRefresh = false;
            }
            string s = this.cmbPeriod.Text;
            switch (s)
            {
                case "本日":
                    // Start is midnight today and end is one second before the next midnight. At
                    // 14:30 that gives 00:00:00 to 23:59:59 of the same day.
                    DateTime now = DateTime.Now;
                    this.dateStart.DateTime = now.Date;
                    DateTime now4 = DateTime.Now;
                    DateTime date = now4.Date;
                    this.dateEnd.DateTime = date.AddDays(1).AddSeconds(-1);
                    break;
                case "最近30天":
                    DateTime now3 = DateTime.Now;
                    // Starts at midnight 30 days back and ends at 23:59:59 today, so 31 calendar
                    // days are covered.
                    this.dateStart.DateTime = now3.AddDays(-30).Date;
                    this.dateEnd.DateTime = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case "本月":
                    // Builds the first of the month as a string and parses it back. The end is one
                    // second before the first of the next month.
                    this.dateStart.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01")).Date;
                    this.dateEnd.DateTime = this.dateStart.DateTime.AddMonths(1).AddSeconds(-1);
                    break;
                case "本周":
                    DateTime now5 = DateTime.Now;
                    // This case takes Monday of the current week as start and the last second of
                    // that week's Sunday as end.
                    DateTime s1 = now5.Date.AddDays(-(((int)now5.DayOfWeek + 6) % 7));
                    this.dateStart.DateTime = s1;
                    this.dateEnd.DateTime = this.dateStart.DateTime.AddDays(7).AddSeconds(-1);
                    break;
                case "本季":
                    // First month of the quarter: May (5) gives (5-1)/3*3+1 = 4. The month is not
                    // zero-padded, so the string reads "yyyy-4-01" before Convert.ToDateTime
                    // parses it.
                    int dminth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                    string strY = DateTime.Now.ToString("yyyy-");
                    string sDt =strY + dminth.ToString()+"-01";
                    this.dateStart.DateTime = Convert.ToDateTime(sDt);
                    this.dateEnd.DateTime = this.dateStart.DateTime.AddMonths(3).AddSeconds(-1);
                    break;
                case "本年":
                    this.dateStart.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-01-01"));
                    this.dateEnd.DateTime = this.dateStart.DateTime.AddYears(1).AddSeconds(-1);
                    break;
                // "全部" keeps whatever dates the pickers hold. The lines below only disable the
                // pickers.
                case "全部":
                    break;
                default:
                    break;
            }
            this.dateStart.Enabled = this.cmbPeriod.Text != "全部";
            this.dateEnd.Enabled = this.cmbPeriod.Text != "全部";
            if (refresh)
            {
                this.m_bCanRefresh = true;
            }
            // Called whatever the state of the flag, so every change of period reloads once.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void OnResetClick(object e, EventArgs m)
        {
            // Refreshing stays off while each filter is cleared. Setting cmbPeriod also sends it
            // through DateRange_SelectedIndexChanged.
            this.m_bCanRefresh = false;
            this.cmbType.Text = "";
            this.txtName.Text = "";
            this.cmbSpec.Text="";
            this.cmbSupplier.Text = "";
            this.txtPinyin.Text = "";
            this.txtNo.Text = "";
            this.cmbModel.EditValue = null;
            this.cmbPeriod.SelectedItem = "全部";
            this.chkStockAlarm.Checked = false;
            this.m_bCanRefresh = true;
            RefreshTheData(null, EventArgs.Empty);

        }

        private void OnFilterClick(object e, EventArgs m)
        {
            this.Filter();
        }
        #endregion

        #region  右键菜单
        private void OnGoodsDetailClick(object e, EventArgs m)
        {
            // With no focused row, k_id stays 0 and that value is passed to frmOldGoodsManage as
            // is.
            long k_id = 0;
            DataRow dr = this.gvGoods.GetFocusedDataRow();
            if (dr != null)
            {
                // The cast needs the column to hold a boxed long; any other type throws
                // InvalidCastException.
                k_id = (long)dr["k_id"];
            }
            frmOldGoodsManage frm = new frmOldGoodsManage(this.GetStatictDotNetDB(), k_id);
            frm.Show();
        }
        private void OnGoodsEditClick(object e, EventArgs m)
        {
            // Same steps as OnGoodsDetailClick: the focused k_id, or 0, opens frmOldGoodsManage.
            long k_id = 0;
            DataRow dr = this.gvGoods.GetFocusedDataRow();
            if (dr != null)
            {
                k_id = (long)dr["k_id"];
            }
            frmOldGoodsManage frm = new frmOldGoodsManage(this.GetStatictDotNetDB(), k_id);
            frm.Show();
        }

        private void OnAddGoodsClick(object e, EventArgs m)
        {
            ShowAddGoods(this.GetStatictDotNetDB());
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void OnDeleteGoodsClick(object e, EventArgs m)
        {
            // The checks run in order: permission, a non-empty selection, CanUse, then a
            // confirmation prompt. Any one of them failing ends the handler before the database is
            // touched.
            if (!CheckPower(PowerType.商品管理_删除))
            {
                return;
            }
            if (this.gvGoods.SelectedRowsCount == 0)
            {
                MessageBox.Show("请选择要删除的记录");
                return;
            }
            if (!CanUse(this.GetStatictDotNetDB()))
            {
                return;
            }
            PlayOkSound();
            if (!MsgQuestion("是否删除选中的记录！！！"))
            {
                return;
            }

            bool ok = true;
            int[] selectRowHandles = (int[])this.gvGoods.GetSelectedRows();
            // The first selected handle and the top visible row are saved before deleting, because
            // the refresh afterwards changes the row handles.
            int firstHandle = selectRowHandles[0];
            int focusHandle = GetTopRowIndex(this.gvGoods);
            // Every delete runs inside one transaction. The loop stops at the first DeleteGoods
            // that returns false, and the Rollback below then undoes the deletes that had already
            // succeeded.
            BeginTrans(DataMgr.Instance);
            foreach (int rowhandle in selectRowHandles)
            {
                DataRow rrDr = (DataRow)this.gvGoods.GetDataRow(rowhandle);
                long id = (long)rrDr["k_id"];
                if (!DeleteGoods(id))
                {
                    ok = false;
                    break;
                }
            }
            if (ok)
            {
                Commit(DataMgr.Instance);
                // Reload first so that SelectGridRow works on the refreshed rows, using the
                // handles saved before deleting.
                RefreshAllForm(this.GetStatictDotNetDB());
                SelectGridRow(this.gvGoods, firstHandle, focusHandle);
                MsgSuccess("删除成功！");
            }
            else
            {
                Rollback(DataMgr.Instance);
                MessageBox.Show("删除失败");
            }

        }
        #endregion

        #region 打印导出
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="bPreview">打印预览 or 直接打印</param>
        public void Print(bool bPreview)
        {
            // Prints gridGoods and passes the form caption as the second argument.
            PrintGrid(this.gridGoods, this.Text);
        }
        /// <summary>
        /// 导出 Excel
        /// </summary>
        public void Export()
        {
            // Exports gridGoods, again passing the form caption.
            ExportGrid(this.gridGoods, this.Text);
        }
        #endregion


        private void OnPrintClick(object e, EventArgs m)
        {
            this.Print(true);
        }

        private void OnExportClick(object e, EventArgs m)
        {
            this.Export();
        }
        public void InitPopMenu()
        {
            #region  右键菜单
            // Each call adds the handlers again, so calling this twice would run every menu action
            // twice per click.
            this.menuGoodsInStat.Click += new System.EventHandler(this.OnGoodsInStatClick);
            this.menuSaleStat.Click += new System.EventHandler(this.OnSaleStatClick);
            this.menuAddGoods.Click += new System.EventHandler(this.OnAddGoodsClick);
            this.menuGoodsDetail.Click += new System.EventHandler(this.OnGoodsDetailClick);
            this.menuEditGoods.Click += new System.EventHandler(this.OnGoodsEditClick);
            this.menuEdit.Click += new System.EventHandler(this.OnEditClick);
            this.menuDeleteGoods.Click += new System.EventHandler(this.OnDeleteGoodsClick);
            this.menuHelp.Click += new System.EventHandler(this.OnHelpClick);
            this.menuPrint.Click += new System.EventHandler(this.OnPrintClick);
            this.menuExport.Click += new System.EventHandler(this.OnExportClick);
            this.menuCopy.Click += new System.EventHandler(this.OnCopyClick);
            this.menuAdjustStock.Click += new System.EventHandler(this.OnAdjustStockClick);
            #endregion
        }
        private void OnCopyClick(object e, EventArgs m)
        {
            CopyGrid(this.gvGoods);
        }
        private void OnSaleStatClick(object e, EventArgs m)
        {
            // Without the 商品销售_统计 permission, or with no focused row, nothing happens.
            if (CheckPower(PowerType.商品销售_统计))
            {
                DataRow dr = this.gvGoods.GetFocusedDataRow();

                if (dr != null)
                {
                    string id = dr["k_id"].ToString();

                    DateTime dt = this.dateStart.DateTime;
                    DateTime dtEnd = this.dateEnd.DateTime;
                    // For "全部" the start becomes DateTime.MinValue, so the detail covers all
                    // records up to the end picker's date.
                    if (this.cmbPeriod.Text == "全部")
                    {
                        dt = System.DateTime.MinValue;
                    }
                    ShowPosDetail(dt, dtEnd, id);
                }
            }
        }
    }
}
