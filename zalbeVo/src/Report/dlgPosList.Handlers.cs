/*
 * Event handlers for a grid of sales records: printing a receipt for the focused row, opening with
 * the detail view, and re-filtering when either display checkbox changes, while keeping at least
 * one of the two checked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Interface;
using zalbeVo.Data;


namespace zalbeVo.Report
{
    public partial class dlgPosList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region 内部代码

        void mnuPrintReceipt_Click(object sender, EventArgs e)
        {
            // Stops when HasPowerWithMsg returns false for the receipt-print power.
            if (!HasPowerWithMsg(Data.PowerType.商品销售_打印小票))
                return;
            var row = (DataRow)GetFocusedDataRow(cktyView);
            if (row == null)
                return;

            //打印小票列表
            long sale_key = (long)row["sale_key"];
            // expType is read as a long, narrowed to int, then cast to PosType.
            PosType posType = (PosType)(int)((long)row["expType"]);
            DoPrintPOS(sale_key, posType);
        }

        private void SaleC_Load(object sender, EventArgs e)
        {
            // Runs mnuDetail's click handler as soon as the form loads.
            mnuDetail.PerformClick();
        }

        private void cbxShowTakeoutToSaleIn_CheckedChanged(object sender, EventArgs e)
        {
            // When both boxes end up unchecked, this box is re-checked instead. That raises
            // CheckedChanged again, and the second pass calls Filter.
            if (cbxShowZeroItem.Checked || cbxShowTakeoutToSaleIn.Checked)
            {
                Filter();
            }
            else
            {
                cbxShowTakeoutToSaleIn.Checked = true;
            }
        }

        private void cbxShowZeroItem_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxShowZeroItem.Checked || cbxShowTakeoutToSaleIn.Checked)
            {
                Filter();
            }
            else
            {
                cbxShowZeroItem.Checked = true;
            }
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        #region 必须重载


        #endregion
    }
}
