/*
 * Context-menu handlers for the multi-sale dialog, plus a full-screen switch and a price-type
 * change handler. The menu items do nothing until InitPopMenu attaches their handlers. The count
 * items act on whichever grid row has focus and hand it to AddCounter with a step of +1 or -1. The
 * other items clear the sale, open selection input or show a message. A price-type change empties
 * the customer lookup and reloads it to match the wholesale checkbox.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Data.SQLite;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace zalbeVo.POS
{
    public partial class dlgMultiSale : zalbeVo.Temp.dlgBaseAddEdit
    {
        public void InitPopMenu()
        {
            // Call this once: each call adds another handler, so a second call would make every
            // click run its action twice.
            this.menuGoodsSummary.Click += new System.EventHandler(this.menuGoodsSummary_Click);
            this.menuClear.Click += new System.EventHandler(this.menuClear_Click);
            this.menuCountAdd.Click += new System.EventHandler(this.menuCountAdd_Click);
            this.menuSelectInput.Click += new System.EventHandler(this.MenuSelectInput_Click);
            this.menuCountSub.Click += new System.EventHandler(this.menuCountSub_Click);
            this.menuSummaryMode.Click += new System.EventHandler(this.menuSummaryMode_Click);
        }


        /// <summary>
        /// 数量合计运算
        /// </summary>
        private void menuCountAdd_Click(object sender, EventArgs e)
        {
            DataRow drow;
            // GetFocusedDataRow returns null when no data row has focus, such as on an empty grid,
            // so the click then does nothing.
            drow = (DataRow)(this.gridView.GetFocusedDataRow());
            if (drow == null)
            {
                return;
            }
            // Passing 1 raises the focused row's count by one step; menuCountSub uses the same
            // path with -1.
            this.AddCounter(drow, 1);
        } // private void menuCountAdd_Click(...


        private void menuCountSub_Click(object sender, EventArgs e)
        {
            DataRow drow;
            drow = (DataRow)(this.gridView.GetFocusedDataRow());
            if (drow == null)
            {
                return;
            }
            this.AddCounter(drow, -1);
        } // private void menuCountSub_Click(...


        private void menuClear_Click(object sender, EventArgs e)
        {
            this.Clear();
        } // private void menuClear_Click(...


        /// <summary>
        /// 查询选择输入
        /// </summary>
        private void MenuSelectInput_Click(object sender, EventArgs e)
        {
            this.SelectInput();
        } // private void MenuSelectInput_Click(...


        /// <summary>
        /// 商品信息汇总
        /// </summary>
        private void menuGoodsSummary_Click(object sender, EventArgs e)
        {
            // Shows a message text fetched by numeric key rather than running a summary.
            ShowInfoMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(54780));
        }


        /// <summary>
        /// 汇总模式 
        /// </summary>
        private void menuSummaryMode_Click(object sender, EventArgs e)
        {
            ShowInfoMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(54792));
        } // private void menuSummaryMode_Click(...


        /// <summary>
        /// 全屏操作
        /// </summary>
        private void SetFullScreen(bool bFullScreen)
        {
            // 是否全屏
            if (bFullScreen)
            {
                // TopMost goes off before the border is removed and on again after maximizing, so
                // the borderless maximized window ends up above other windows.
                this.TopMost = false;
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                this.TopMost = true;
            } // if (bFullScreen)
            else
            {
                // Restoring the sizable border and normal state undoes the full-screen branch, but
                // TopMost stays as it was.
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.WindowState = FormWindowState.Normal;
            } // else if (bFullScreen)
        } // private void SetFullScreen(...


        private void SellPriceType_Changed(object sender, EventArgs e)
        {
            // The current customer is cleared before the list is reloaded, so a choice made under
            // the old price type is not kept. The wholesale checkbox state is passed last to
            // select which companies come back.
            this.lueCustomer.EditValue = null;
            ResetLookUpList(this.lueCustomer);
            RequeryCompany(this.lueCustomer, true // IncludeSlbSp
            , true // CtrlImport
            , true // IncSlb
            , this.chkWholesale.Checked);
        }
    }
} // namespace zalbeVo.POS
