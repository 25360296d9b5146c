/*
 * Styles the goods grid's column headers and handles the form's button and menu actions. The
 * color-header checkbox calls SetHeaderColors, which runs SetHeaderAppearance over a fixed set of
 * columns. The statistics, adjust-stock and edit handlers follow one pattern: check a permission
 * code, take the focused grid row, then act on a value read from that row. The adjust-stock and
 * edit handlers also require GoodsManager.Instance.CanEdit. Before acting, they save the grid's
 * top and focused row indexes so that RestorePosition can return the view to the same place.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Data;
using ZalneNex.Interface;
using ZalneNex.Db;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using zalbeVo.Data;
using ZalneNex;
using ZalneNex.Utility;
using DevExpress.Skins;

namespace zalbeVo.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region 设定报表样式
        void SetHeaderAppearance(BandedGridColumn column, bool colored)
        {
            // Turning UseBackColor off is enough to bring back the default header look, so the
            // gray values are left in place rather than cleared. Turning it on sets both colors,
            // with BackColor2 as the second color of the header fill.
            column.AppearanceHeader.Options.UseBackColor = colored;
            if (colored)
            {
                column.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                column.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(192, 192, 192);
            }
        }

        void SetHeaderColors(bool colored)
        {
            // Holds ten slots but colCost appears twice, so nine distinct columns are styled;
            // repeating it is harmless because the call only assigns values.
            BandedGridColumn[] columns = new BandedGridColumn[10];
            columns[0] = this.colStockQty;
            columns[1] = this.colAvgCost;
            columns[2] = this.colCost;
            columns[3] = this.colCostAmount;
            columns[4] = this.colStockAmount;
            columns[5] = this.colCost;
            columns[6] = this.colStock;
            columns[7] = this.colName;
            columns[8] = this.colCode;
            columns[9] = this.colProfit;
            foreach (BandedGridColumn column in columns)
            {
                SetHeaderAppearance(column, colored);
            }
        }
        #endregion

        #region 事件
        private void OnColorHeaderCheckedChanged(object sender, EventArgs e)
        {
            SetHeaderColors(this.chkColorHeader.Checked);
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            this.JxcSimpleHelp(HelpType.商品浏览);
        }

        private void OnGoodsInStatClick(object sender, EventArgs e)
        {
            if (this.JxcSimplePowerJudge(((int)PowerType.商品入库_统计).ToString()))
            {
                DataRow row = (DataRow)this.gvGoods.GetFocusedDataRow();
                if (row == null)
                {
                    return;
                }
                string category = row["商品分类"].ToString();
                // Both casts require the date editors to hold DateTime values.
                DateTime date1 = (DateTime)this.dateStart.EditValue;
                DateTime date2 = (DateTime)this.dateEnd.EditValue;
                // Choosing 全部 moves the start to DateTime.MinValue, so the detail covers every
                // date up to date2. The end date still comes from the editor.
                if (this.cmbPeriod.Text == "全部")
                {
                    date1 = DateTime.MinValue;
                }
                ShowGoodsInDetail(date1, date2, category);
            }
        }

        private void DoNothing(object sender, EventArgs e)
        {
        }

        private void OnAdjustStockClick(object sender, EventArgs e)
        {
            if (!this.JxcSimplePowerJudge(((int)PowerType.商品管理_调整库存).ToString()))
            {
                return;
            }
            DataRow row = (DataRow)this.gvGoods.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            if (!GoodsManager.Instance.CanEdit)
            {
                return;
            }
            // Both positions are read before the adjustment so that the view can return to the
            // same rows after Reload.
            int focusedRowIndex = this.gvGoods.GetFocusedDataSourceRowIndex();
            int topRowIndex = this.gvGoods.TopRowIndex;
            string category = row["商品分类"].ToString();
            // The reload and the position restore happen only when AdjustStock reports success. On
            // failure the grid is left as it was.
            if (GoodsManager.AdjustStock(category))
            {
                GoodsManager.Instance.Reload();
                this.gvGoods.RestorePosition(topRowIndex, focusedRowIndex);
            }
        }

        private void OnEditClick(object sender, EventArgs e)
        {
            if (!this.JxcSimplePowerJudge(((int)PowerType.商品管理_修改).ToString()))
            {
                return;
            }
            DataRow row = (DataRow)this.gvGoods.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            if (!GoodsManager.Instance.CanEdit)
            {
                return;
            }
            int topRowIndex = this.gvGoods.TopRowIndex;
            int focusedRowIndex = this.gvGoods.GetFocusedDataSourceRowIndex();
            // The cast requires 商品编号 to hold a boxed long. After Edit returns, the position is
            // restored without a reload here.
            GoodsManager.Instance.Edit((long)row["商品编号"]);
            this.gvGoods.RestorePosition(topRowIndex, focusedRowIndex);
        }
        #endregion
    }
}
