/*
 * Event handlers and helpers for a sale dialog that lists many goods, driven mostly from the
 * keyboard. Focus moves between the query box, the goods lookup, the grid, the customer picker and
 * the payment box. Lookups and due-amount edits use the flags _canLookup and _discountEnabled to
 * keep their handlers from firing each other. The fields _due, _lineTotal and _discountTotal feed
 * CalcTotal and CalcChange. Printing works only once _savedID is nonzero.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex;
using zalbeVo.Data;
using ZalneNex.Db;

namespace zalbeVo.POS
{
    public partial class dlgMultiSale : Temp.dlgBaseAddEdit
    {
        #region 私有方法
        //显示流水号
        private void ShowSerialNo()
        {
            string strSerialNo = DataCRUD.GetNewFlowNo();
            // DateTime.MinValue means no sale date was picked, and the number is drawn for today.
            if (_saleDate != DateTime.MinValue)
                strSerialNo = DataCRUD.GetNewFlowNo(_saleDate);
            lblSerialNo.Text = strSerialNo;
        }

        /// <summary>
        /// Resets the dialog for the next sale and draws a fresh serial number first. It empties
        /// the goods grid, then calls CalcTotal so the totals match the empty list, and returns
        /// focus to the query box.
        /// </summary>
        private void Clear()
        {
            ShowSerialNo();
            txtQuery.Text = "";
            goodsLookUp.EditValue = null;
            numEdit.Value = 1;
            priceEdit.Value = 0;
            lueCustomer.EditValue = null;

            _costPrice = 0;
            _due = 0;
            _paid = 0;

            payEdit.Text = "";
            txtChange.Text = "";

            //商品清单
            (gridControl.DataSource as DataTable).Rows.Clear();
            CalcTotal();

            txtQuery.Focus();
        }

        protected void Print()
        {
            // A _savedID of 0 means no sale has been saved yet, so a message is shown instead of
            // printing.
            if (_savedID != 0)
            {
                zalbeVo.POS.Print.PrinterHandler.DoPrintPOS(_savedID, PosType.批量销售);
            }
            else
            {
                XtraMessageBox.Show("");
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Enter moves on to the customer, and Up on the first row returns to the query box. Delete
        /// or the numpad decimal key removes the focused row. Plus or minus on either keypad
        /// changes the focused row's count by +1 or -1, and does nothing when no row is focused.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            DataRow dr = gridView.GetFocusedDataRow();

            switch (e.KeyCode)
            {
                case Keys.Enter:
                    lueCustomer.Focus();
                    break;
                case Keys.Up:
                    if (gridView.FocusedRowHandle <= 0)
                        txtQuery.Focus();
                    break;
                case Keys.Delete:
                case Keys.Decimal:
                    DeleteFocusedRow();
                    break;
                case Keys.Add:
                case Keys.Subtract:
                case Keys.Oemplus:
                case Keys.OemMinus:
                    if (dr == null)
                        return;
                    double num = 1;
                    if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus)
                        num = -1;
                    AddCounter(dr, num);
                    break;
            }
        }

        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only quantity and cost price edits recalculate the row amount, and other columns
            // leave it unchanged.
            if (e.Column.FieldName == "销售数量" || e.Column.FieldName == "进价")
            {
                CalcRowAmount(gridView.GetDataRow(e.RowHandle), true);
            }
        }

        private void goodsLookUp_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with no goods chosen skips ahead to the customer, and Handled stops the editor
            // from also acting on that Enter.
            if (goodsLookUp.EditValue == null && e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                lueCustomer.Focus();
            }

            switch (e.KeyCode)
            {
                case Keys.Up:
                    txtQuery.Focus();
                    break;
                case Keys.Down:
                    gridControl.Focus();
                    break;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddGoodsRow();
        }

        private void txtQuery_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Sends an Enter keystroke to the focused control, so clicking the button runs the
            // same lookup path as pressing Enter.
            SendKeys.Send("{ENTER}");
        }

        private void txtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                txtQuery.Text = "";
                return;
            }

            // The flag is cleared while ShowGoodsInfo runs, and goodsLookUp_EditValueChanged
            // checks the same flag, so value changes made meanwhile start no second lookup.
            if (!_canLookup)
                return;

            if (e.KeyCode == Keys.Enter)
            {
                string query = txtQuery.Text.Trim();
                // An empty query sends the user to the goods dropdown to pick an item by hand.
                if (query == "")
                {
                    goodsLookUp.Focus();
                    return;
                }

                _canLookup = false;
                bool found = ShowGoodsInfo(0, query, true);
                _canLookup = true;

                // The price is selected in full so that a typed price replaces it.
                if (found)
                {
                    priceEdit.Select();
                    priceEdit.SelectAll();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                goodsLookUp.Focus();
            }
        }

        private void goodsLookUp_EditValueChanged(object sender, EventArgs e)
        {
            if (!_canLookup)
                return;

            // Only a long EditValue is taken as a goods ID, and null or any other value just
            // clears the spec label.
            if (goodsLookUp.EditValue is long)
            {
                _canLookup = false;
                long nGoodsID = (long)goodsLookUp.EditValue;
                ShowGoodsInfo(nGoodsID, "", false);
                _canLookup = true;
            }
            else
            {
                lblSpec.Text = "";
            }
        }

        private void payEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter in the payment box saves, the same as the settle button.
                OnSaveClick(null, null);
            }
        }

        private void numEdit_EditValueChanged(object sender, EventArgs e)
        {
            CalcTotal();
        }

        private void priceEdit_EditValueChanged(object sender, EventArgs e)
        {
            CalcTotal();
        }

        private void txtChange_KeyDown(object sender, KeyEventArgs e)
        {
            // The numpad minus key in the change box acts as a click on the debt button.
            if (e.KeyCode != Keys.Subtract)
                return;
            btnDebt.PerformClick();
        }

        private void btnDebt_Click(object sender, EventArgs e)
        {
            // Acts only when _due is negative and a customer is chosen. A nonzero change is reset
            // to 0. Otherwise change becomes received minus _due: with _due -50 and nothing
            // received, change is 50.00.
            if (_due >= 0)
                return;
            if (lueCustomer.EditValue == null)
                return;

            double change = 0;
            // TryParse leaves 0 on failure, so blank or bad text counts as zero.
            double.TryParse(txtChange.Text.Trim(), out change);
            if (change != 0)
            {
                txtChange.Text = 0.ToString("0.00");
            }
            else
            {
                double received = 0;
                double.TryParse(payEdit.Text.Trim(), out received);
                txtChange.Text = (received - _due).ToString("0.00");
            }
            lblChange.Text = "";
        }

        private void numEdit_Validated(object sender, EventArgs e)
        {
            if (!numEdit.DoValidate(PopupCloseMode.ButtonClick))
                return;

            string strNo = txtQuery.Text.Trim();
            if (string.IsNullOrEmpty(strNo))
                return;

            // The message is only shown when a barcode is selected.
            if (goodsLookUp.EditValue == null)
                return;
            long nGoodsID = (long)goodsLookUp.EditValue;
            // Passes the goods ID, the query text and the entered quantity on to ShowLibNegMsg.
            ShowLibNegMsg(nGoodsID, strNo, (double)numEdit.Value);
        }

        private void priceEdit_Leave(object sender, EventArgs e)
        {
        }

        private void txtDue_EditValueChanged(object sender, EventArgs e)
        {
            // The flag blocks re-entry when txtDue.Text is rewritten below, and unparsable text
            // restores it and leaves. The typed amount is made positive and rounded to a whole
            // number, using banker's rounding, so 100.5 becomes 100. With _lineTotal 103.40 and
            // 100.4 typed, _due is 100 and _discountTotal is 3.40.
            if (!_discountEnabled)
                return;

            _discountEnabled = false;
            double discount = 0;
            if (!double.TryParse(txtDue.Text.Trim(), out discount))
            {
                _discountEnabled = true;
                return;
            }

            discount = Math.Abs(discount);
            _due = Math.Round(discount);
            _discountTotal = _lineTotal - _due;

            CalcTotal();
            CalcChange();

            // Shows the rounded due amount, for example "100.00".
            txtDue.Text = _due.ToString("0.00");
            _discountEnabled = true;
        }

        private void btnSettle_Click(object sender, EventArgs e)
        {
            OnSaveClick(null, null);
        }
        #endregion
    }
}
