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
        private void ShowBirthday()
        {
            string birthday = DataCRUD.GetNewFlowNo();
            // DateTime.MinValue means no sale date was picked, and the number is drawn for today.
            if (aJjMS4GVmU != DateTime.MinValue)
                birthday = DataCRUD.GetNewFlowNo(aJjMS4GVmU);
            KZYQlUHPyS.Text = birthday;
        }

        private void Clear()
        {
            ShowBirthday();
            a4VQJHHwPL.Text = "";
            WVSQ341hRc.EditValue = null;
            N0bQM33ski.Value = 1;
            QJXQ1XHPG1.Value = 0;
            rhoMVtNpPJ.EditValue = null;

            // The running totals are zeroed along with the input fields before the goods list is
            // emptied and redrawn.
            B72MJuwxFT = 0;
            xnCMM7eWB8 = 0;
            k7vM1Xa2Mm = 0;

            YWKQOE0kER.Text = "";
            o7xQYtPUE3.Text = "";

            //商品清单
            (mdLQuwGGxq.DataSource as DataTable).Rows.Clear();
            CalcTotal();

            a4VQJHHwPL.Focus();
        }

        protected void Print()
        {
            // A zero id means there is no settled sale to print.
            if (w1OMefYure != 0)
            {
                zalbeVo.POS.Print.PrinterHandler.DoPrintPOS(w1OMefYure, PosType.批量销售);
            }
            else
            {
                XtraMessageBox.Show("");
            }
        }
        #endregion

        #region 事件
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            DataRow dr = pZ7Q4nYh8B.GetFocusedDataRow();

            switch (e.KeyCode)
            {
                case Keys.Enter:
                    rhoMVtNpPJ.Focus();
                    break;
                case Keys.Up:
                    // Up on the first row, or with no focused row, returns focus to the query box.
                    if (pZ7Q4nYh8B.FocusedRowHandle <= 0)
                        a4VQJHHwPL.Focus();
                    break;
                case Keys.Delete:
                // The keypad decimal key deletes a line, as Delete does, so it can be reached from
                // the numeric pad.
                case Keys.Decimal:
                    DeleteFocusedRow();
                    break;
                case Keys.Add:
                case Keys.Subtract:
                case Keys.Oemplus:
                case Keys.OemMinus:
                    // Without a focused row, plus and minus do nothing; minus lowers the quantity
                    // by one and plus raises it by one.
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
            if (e.Column.FieldName == "销售数量" || e.Column.FieldName == "进价")
            {
                CalcRowAmount(pZ7Q4nYh8B.GetDataRow(e.RowHandle), true);
            }
        }

        private void goodsLookUp_KeyDown(object sender, KeyEventArgs e)
        {
            // With no goods chosen, Enter moves to the next field and is marked handled so the
            // lookup does not act on it.
            if (WVSQ341hRc.EditValue == null && e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                rhoMVtNpPJ.Focus();
            }

            switch (e.KeyCode)
            {
                case Keys.Up:
                    a4VQJHHwPL.Focus();
                    break;
                case Keys.Down:
                    mdLQuwGGxq.Focus();
                    break;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddGoodsRow();
        }

        private void txtQuery_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SendKeys.Send("{ENTER}");
        }

        private void txtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                a4VQJHHwPL.Text = "";
                return;
            }

            if (!q0HMIZR2A2)
                return;

            if (e.KeyCode == Keys.Enter)
            {
                string query = a4VQJHHwPL.Text.Trim();
                if (query == "")
                {
                    WVSQ341hRc.Focus();
                    return;
                }

                // Clearing the flag stops the EditValueChanged handlers from running their own
                // lookup while this one fills the fields; it is set back afterwards.
                q0HMIZR2A2 = false;
                bool found = ShowGoodsInfo(0, query, true);
                q0HMIZR2A2 = true;

                if (found)
                {
                    QJXQ1XHPG1.Select();
                    QJXQ1XHPG1.SelectAll();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                WVSQ341hRc.Focus();
            }
        }

        private void goodsLookUp_EditValueChanged(object sender, EventArgs e)
        {
            // This skips the lookup while another handler is loading goods, so one barcode does
            // not trigger a second, nested lookup.
            if (!q0HMIZR2A2)
                return;

            // Only a long edit value is treated as a barcode; any other value just clears the
            // text.
            if (WVSQ341hRc.EditValue is long)
            {
                q0HMIZR2A2 = false;
                long 条码 = (long)WVSQ341hRc.EditValue;
                ShowGoodsInfo(条码, "", false);
                q0HMIZR2A2 = true;
            }
            else
            {
                vRBQXaC1qh.Text = "";
            }
        }

        private void payEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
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

        private void edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the keypad minus key triggers the button click; every other key passes through.
            if (e.KeyCode != Keys.Subtract)
                return;
            j0SMgtmhV2.PerformClick();
        }

        private void payMethod_EditValueChanged(object sender, EventArgs e)
        {
            // This returns whenever the field is zero or more. The change is only recalculated
            // when it is negative and a payment method is chosen.
            if (xnCMM7eWB8 >= 0)
                return;
            if (rhoMVtNpPJ.EditValue == null)
                return;

            double change = 0;
            double.TryParse(o7xQYtPUE3.Text.Trim(), out change);
            // A non-zero change is reset to zero. When it is already zero, it is set from the
            // amount received minus the field.
            if (change != 0)
            {
                o7xQYtPUE3.Text = 0.ToString("0.00");
            }
            else
            {
                double received = 0;
                double.TryParse(YWKQOE0kER.Text.Trim(), out received);
                o7xQYtPUE3.Text = (received - xnCMM7eWB8).ToString("0.00");
            }
            zXkQPNBBgT.Text = "";
        }

        private void numEdit_Validated(object sender, EventArgs e)
        {
            // No message is shown if the quantity fails validation.
            if (!N0bQM33ski.DoValidate(PopupCloseMode.ButtonClick))
                return;

            string 备注 = a4VQJHHwPL.Text.Trim();
            if (string.IsNullOrEmpty(备注))
                return;

            // The message is only shown when a barcode is selected.
            if (WVSQ341hRc.EditValue == null)
                return;
            long 条码 = (long)WVSQ341hRc.EditValue;
            ShowLibNegMsg(条码, 备注, (double)N0bQM33ski.Value);
        }

        private void priceEdit_Leave(object sender, EventArgs e)
        {
        }

        private void txtDiscount_EditValueChanged(object sender, EventArgs e)
        {
            // The flag stops re-entry, because writing the rounded value back to the text box
            // raises this event again. A failed parse also restores the flag, so the next
            // keystroke is handled.
            if (!f1EMBdyy8L)
                return;

            f1EMBdyy8L = false;
            double discount = 0;
            if (!double.TryParse(t63QEmYUoo.Text.Trim(), out discount))
            {
                f1EMBdyy8L = true;
                return;
            }

            // A negative entry counts as a discount of the same size, and fractions are rounded,
            // so "-12.6" gives a discount of 13.
            discount = Math.Abs(discount);
            xnCMM7eWB8 = Math.Round(discount);
            Tf7MjRKBGL = qwIMLq8L97 - xnCMM7eWB8;

            CalcTotal();
            CalcChange();

            t63QEmYUoo.Text = xnCMM7eWB8.ToString("0.00");
            f1EMBdyy8L = true;
        }

        private void btnSettle_Click(object sender, EventArgs e)
        {
            OnSaveClick(null, null);
        }
        #endregion
    }
}
