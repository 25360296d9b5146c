/*
 * Saves a multi-item sale from this dialog, and holds the helpers for prices, totals, change and
 * input checks. OnSaveClick first runs CheckInput, then builds a SaleInfo and saves it inside one
 * database transaction, committing on success and rolling back on failure. A customer that was
 * typed rather than picked is saved in that same transaction. ApplyCustomerPrice reprices grid
 * rows from the selected customer and then recomputes totals. CalcChange turns the paid text into
 * _paid and shows change or shortfall against _due, and CheckInput compares those two fields.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

using ZalneNex;
using ZalneNex.Dev.Temp;

using zalbeVo;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using DevExpress.XtraReports.UI;
using zalbeVo.POS.Print;

namespace zalbeVo.POS
{
    public partial class dlgMultiSale : zalbeVo.Temp.dlgBaseAddEdit
    {
        private void OnSaveClick(object sender, EventArgs args)
        {
            // Validation runs before the form is frozen or a transaction begins, so a failed check
            // leaves nothing to undo.
            if (!this.CheckInput())
            {
                return;
            }

            FreezeMainForm(GetMainForm());
            this.DoEvents();

            SaleInfo info = this.getCurInfo();
            // Stays 0 for a new sale; in edit mode it holds the customer the sale had before, and
            // SaveSale receives it next to the new info.
            long nOldCustomerID = 0;
            if (this.m_bIsEdit)
            {
                nOldCustomerID = this._editSale.CustomerID;
            }

            BeginDbTrans(GetDataMgr());

            // A non-empty 客户 with a negative CustomerID means the name was typed, not picked. The
            // new lookup entry is saved in the open transaction and the lookup's EditValue is then
            // read back as the new ID, so a later rollback also drops the customer.
            if (info.客户 != "" && info.CustomerID < 0)
            {
                SaveLookUpNewData(
                    GetControlTag(this.lueCustomer) as DevGridLookUpEditList);
                info.CustomerID = (long)this.lueCustomer.EditValue;
            }

            // On failure the transaction is rolled back, nothing is printed and the dialog stays
            // open with focus on the query box.
            if (!SaveSale(info, nOldCustomerID))
            {
                RollbackDbTrans(GetDataMgr());
                ShowWarningMessage("买方式，还想散客660");
                FocusControl(this.txtQuery);
                return;
            }

            CommitDbTrans(GetDataMgr());
            // _savedID is set only after a successful commit.
            _savedID = info.ID;

            // Printing comes after the commit, so it can't roll back the saved sale.
            if (!SysCfg.m_bManualPrint)
            {
                this.Print();
            }

            // Edit mode closes with DialogResult.OK. A new sale instead clears the form and
            // refreshes the main forms, ready for the next sale.
            if (this.m_bIsEdit)
            {
                this.DialogResult = DialogResult.OK;
                ShowSuccessMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19382));
                return;
            }

            ShowSuccessMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19396));
            this.Clear();
            RefreshMainForms(GetMainForm());
            FocusControl(this.txtQuery);
        }

        private void OnSelectDateClick(object sender, EventArgs args)
        {
            DateTime dtPicked = ShowSaleDateDialog(this._saleDate);
            // A returned DateTime.MaxValue leaves both the date and the serial number unchanged.
            if (DateEquals(dtPicked, DateTime.MaxValue))
            {
                return;
            }

            this._saleDate = dtPicked;
            this.ShowSerialNo();
        }

        public bool ShowGoodsInfo(long nID, string strInput, bool bByNo)
        {
            // Returns false only when no goods can be found. A miss with bByNo false returns
            // quietly. With bByNo true, a miss can open the goods query dialog if m_bPosQueryGoods
            // is set and there is input; the number it returns is looked up again with ID 0.
            zalbeVo.Data.Model.GoodsInfo info = 
                (zalbeVo.Data.Model.GoodsInfo)
                    FindGoods(
                        strInput,
                        nID
                        );

            if (null == info)
            {
                if (bByNo == false)
                {
                    return false;
                }

                if (SysCfg.m_bPosQueryGoods == true &&
                    IsNotEmpty(strInput))
                {
                    string strNo = (string)ShowGoodsQuery(strInput);
                    if (strNo != "")
                    {
                        info = (zalbeVo.Data.Model.GoodsInfo)
                            FindGoods(strNo, 0L);
                    }
                }

                // On a final miss the query box gets an error text, is emptied and keeps focus.
                if (null == info)
                {
                    SetErrorText(this.txtQuery, "商品信息" + strInput);
                    SetText(this.txtQuery, "");
                    FocusControl(this.txtQuery);
                    return false;
                }

                SetText(this.txtQuery, info.编号);
            }

            SetText(this.lblSpec, info.规格);

            // Input that came from the query box syncs the goods lookup to GoodsID; a lookup
            // selection writes 编号 into the query box instead.
            if (bByNo == true)
            {
                SetLongEditValue(
                     this.goodsLookUp, info.GoodsID);
            }
            else
            {
                SetText(this.txtQuery, info.编号);
            }

            SetCalcValue(this.priceEdit, ToDecimal((double)info.零售价));
            this._costPrice = ThisPublic.GetCostPrice(info.进价, info.库存均价);

            // The stock warning uses the quantity currently in numEdit.
            this.ShowLibNegMsg(
                info.GoodsID,
                info.编号,
                (double)ToDouble(this.numEdit.Value)
                );

            return true;
        }

        private void ShowTotals()
        {
            SetText(
                    this.lblTotalCount,
                    "总数量：" + _totalCount);
            SetText(
                    this.lblTotalMoney,
                    "总金额：" + _due);
            this.SendToDisplay();
        }

        /// <summary>
        /// With a row, reprices only that row; with null, reprices every row in the grid. The
        /// wholesale column 批发价 is used only when a positive customer ID is selected and that
        /// customer's wholesale flag is above zero, otherwise 零售价.
        /// </summary>
        private void ApplyCustomerPrice(DataRow drRow)
        {
            // Stays false when EditValue isn't a long, for example when no customer is chosen, so
            // 零售价 is used.
            bool bPadWholesale = false;

            if (this.lueCustomer.EditValue is long)
            {
                long nCustomerID = (long)this.lueCustomer.EditValue;

                if (nCustomerID > 0)
                {
                    CustomerInfo customer =
                        (CustomerInfo)GetCustomerInfo(nCustomerID, "");

                    bPadWholesale = customer.使用批发价 > 0;
                }
            }

            if (drRow != null)
            {
                SetRowValue(
                    drRow,
                    "进价",
                    bPadWholesale == true ?
                        GetRowValue(drRow, "批发价") :
                        GetRowValue(drRow, "零售价"));
                this.CalcRowAmount(drRow, false);
            }
            else
            {
                DataTable dt = this.gridControl.DataSource as DataTable;

                // An empty grid returns before CalcTotal, so the shown totals are left as they
                // are.
                if (dt.Rows.Count == 0)
                {
                    return;
                }

                foreach (DataRow row in dt.Rows)
                {
                    SetRowValue(
                        row, 
                        "进价",
                        bPadWholesale == true ?
                            GetRowValue(row, "批发价") :
                            GetRowValue(row, "零售价"));
                    this.CalcRowAmount(row, false);
                }
            }

            // Totals are recomputed once, after every row in scope has been repriced.
            this.CalcTotal();
        }

        private bool CalcChange()
        {
            double amt;
            if (double.TryParse(
                (string)TrimText(
                GetText(this.payEdit)), out amt))
            {
                this._paid = ThisPublic.Round(amt);
            }
            else
            {
                // If the text doesn't parse, the method returns false and _paid, the label and
                // txtChange keep their old values.
                return false;
            }

            // While the box is being typed into, its text is left as typed.
            if (!this.payEdit.Focused)
            {
                SetText(
                    this.payEdit,
                    this._paid.ToString("0.00"));
            }

            // The label is rewritten only when it differs. Example: with _due 37.50 and 50 typed,
            // the label reads 找钱 and txtChange shows 12.50; with 30 typed, the label reads 余额减少
            // and txtChange shows 7.50.
            if (this._paid >= this._due)
            {
                if ((string)GetText(this.lblChange) != "找钱")
                {
                    SetText(this.lblChange, "找钱");
                }
                SetText(this.txtChange,
                        (this._paid - this._due).ToString("0.00"));
            }
            else
            {
                if ((string)GetText(this.lblChange) != "余额减少")
                {
                    SetText(this.lblChange, "余额减少");
                }
                SetText(this.txtChange,
                        (this._due - this._paid).ToString("0.00"));
            }

            return true;
        }

        private void SendToDisplay()
        {
            // With no selection nothing is sent. Otherwise the first selected row's 进价 goes out
            // with _due; the price is 0 when that row can't be read.
            int[] selectedRows = (int[])GetSelectedRows(this.gridView);
            if (selectedRows.Length == 0)
            {
                return;
            }

            DataRow row = (DataRow)
                GetViewDataRow(this.gridView, selectedRows[0]);
            double price = 0.0;

            if (row != null)
            {
                price = (double)
                    GetRowValue(row, 
                    "进价"
                    );
            }

            DisplayHandler.SendData(
                DisplayHandler.DisplayCommand.总计,
                price,
                this._due);
        }

        private bool CheckInput()
        {
            // The checks run in this order: empty grid, txtDue numeric, payEdit numeric, then an
            // underpayment that needs a customer. The parsed amounts are thrown away; the
            // comparison uses _paid and _due as computed earlier.
            DataTable dt = this.gridControl.DataSource as DataTable;
            if (dt.Rows.Count == 0)
            {
                SetErrorText(this.goodsLookUp, "商品还没添加");
                FocusControl(this.txtQuery);
                return false;
            }

            double amt = 0.0;
            if (!double.TryParse(
                (string)TrimText(
                GetText(this.txtDue)), out amt))
            {
                SetErrorText(this.txtDue, "收取金额不对");
                return false;
            }

            if (!double.TryParse(
                (string)TrimText(
                GetText(this.payEdit)), out amt))
            {
                SetErrorText(this.txtDue, "收取金额不足");
                return false;
            }

            // A payment below the amount due passes only when a customer is selected. Full payment
            // passes without one.
            if (this._paid < this._due &&
                this.lueCustomer.EditValue == null)
            {
                SetErrorText(this.lueCustomer, "户没选择卖货的");
                return false;
            }

            return true;
        }
    }
}
