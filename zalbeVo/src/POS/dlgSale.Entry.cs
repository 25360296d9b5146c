/*
 * Single-item sale entry for the dialog. Input handlers look up goods by number or by list
 * selection and recompute the amounts. CheckInput gates a sale, and GetSaleInfo turns the form and
 * the shared fields m_dcDue, m_dcCash, m_dcCost, m_curGoods and m_dtSale into a SaleInfo record.
 * The m_bCanLookup flag keeps the goods-number lookup and the goods-list change handler from
 * re-entering each other. Print works only after a save has set m_nSavedID.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using zalbeVo.POS;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using DevExpress.XtraGrid.Columns;
using zalbeVo.POS.Print;

namespace zalbeVo.POS
{
    public partial class dlgSale : Temp.dlgBaseAddEdit
    {

        private void ShowAmount()
        {
            // Also refreshes the customer display through SendToDisplay.
            SetText(lblTotal, ConcatText(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19058), this.m_dcDue));
            SetText(lblCount, ConcatText(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(16822), GetCalcValue(calcCount)));
            SendToDisplay();
        }

        private void SendToDisplay()
        {
            // With no goods row selected, nothing is sent to the display.
            int[] selectedRows = lueGoodsView.GetSelectedRows();
            double amount = (double)ToDouble(GetCalcValue(this.calcPrice));
            if (selectedRows.Length <= 0)
            {
                return;
            }
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.总计, new object[]
            {
            amount,
            this.m_dcDue
            });
        }

        private void CalcPrice()
        {
            // A zero count would divide by zero, so the price is left as it is.
            if (calcCount.Value == 0)
            {
                return;
            }
            // Unit price is the amount due spread over the count, e.g. due 30 and count 4 give 7.5
            // before RoundDecimal.
            SetCalcValue(calcPrice, RoundDecimal(DivideDecimal(ToDecimal(this.m_dcDue), GetCalcValue(calcCount))));
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, each putting its error text on the
        /// control concerned.
        /// </summary>
        private bool CheckInput()
        {
            double tempValue = 0d;
            if (!(GetEditValue(lueGoods) is long))
            {
                SetErrorText(lueGoods, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19076));
                FocusControl(txtGoodsNo);
                return false;
            }
            string strNo = (string)TrimText(GetText(txtGoodsNo));
            if (ErrorIfEmpty(txtGoodsNo, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19102)))
            {
                return false;
            }
            // The number must resolve to goods as well as being non-empty.
            zalbeVo.Data.Model.GoodsInfo goods = (zalbeVo.Data.Model.GoodsInfo)FindGoods(strNo, 0L);
            if (goods == null)
            {
                SetErrorText(txtGoodsNo, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19122));
                return false;
            }
            if (!double.TryParse((string)TrimText(GetText(txtDue)), out tempValue))
            {
                SetErrorText(txtDue, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19144));
                return false;
            }
            if (!double.TryParse((string)TrimText(GetText(txtCash)), out tempValue))
            {
                SetErrorText(txtDue, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19170));
                return false;
            }
            // Paying less than is due is only allowed when a customer is chosen, e.g. cash 30
            // against due 50 with no customer fails.
            if (this.m_dcCash < this.m_dcDue && GetEditValue(lueCustomer) == null)
            {
                SetErrorText(lueCustomer, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19196));
                return false;
            }
            return true;
        }

        private SaleInfo GetSaleInfo()
        {
            double received = 0d;
            // If txtChange does not parse, received stays 0.
            double.TryParse((string)GetText(txtChange), out received);
            SaleInfo myRecord = new SaleInfo();
            myRecord.GoodsID = (long)GetEditValue(this.lueGoods);
            myRecord.成本价 = m_dcCost;
            myRecord.优惠价 = (double)ToDouble(GetCalcValue(calcPrice));
            myRecord.数量 = (double)ToDouble(GetCalcValue(calcCount));
            myRecord.单据类型 = PosType.单品销售;
            myRecord.零售价 = m_curGoods.零售价;
            // DateTime.MinValue means no sale date was set, so the current time is used.
            myRecord.日期 = this.m_dtSale == DateTime.MinValue ? GetNow() : this.m_dtSale;
            myRecord.流水号 = (string)GetText(lblSerialNo);
            myRecord.收银员 = zalbeVo.Data.DataUser.CurrentUser.姓名;
            // 销售额 is computed from 零售价 and the count, not from the entered price.
            myRecord.销售额 = RoundMoney(myRecord.零售价 * myRecord.数量);
            myRecord.应收额 = this.m_dcDue;
            myRecord.CustomerID = (long)ValueOrDefault(GetEditValue(lueCustomer), 0L);
            myRecord.ID = this.m_nEditID;
            myRecord.客户 = (string)TrimText(GetText(lueCustomer));
            myRecord.备注 = (string)TrimText(GetText(txtMemo));
            // A negative amount due, no change and no customer text record the full cash.
            if (myRecord.应收额 < 0d && received == 0d && TextEquals(TrimText(GetText(lueCustomer)), ""))
            {
                myRecord.收款额 = this.m_dcCash;
            }
            else
            {
                // Otherwise the smaller of cash and due is recorded, e.g. cash 30 and due 50 give
                // 30, leaving 尚欠额 20.
                myRecord.收款额 = this.m_dcCash < this.m_dcDue ? this.m_dcCash : this.m_dcDue;
            }
            myRecord.尚欠额 = myRecord.应收额 - myRecord.收款额;
            // Profit is due minus total cost, e.g. due 50, cost 8 and count 5 give 50 − 40 = 10.
            myRecord.利润 = myRecord.应收额 - RoundMoney(this.m_dcCost * myRecord.数量);
            // E.g. 零售价 12 times 5 is 60, and with due 50 the 优惠额 is 10.
            myRecord.优惠额 = myRecord.销售额 - this.m_dcDue;
            return myRecord;
        }

        private void OnGoodsNoKeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears the number; only Return triggers a lookup.
            if (e.KeyData == Keys.Escape)
            {
                SetText(this.txtGoodsNo, "");
                return;
            }
            if (!this.m_bCanLookup || e.KeyData != Keys.Return)
            {
                return;
            }
            string strNo = (string)TrimText(GetText(this.txtGoodsNo));
            // An empty number moves focus to the goods list instead.
            if (StringEquals(strNo, ""))
            {
                FocusControl(this.lueGoods);
                return;
            }
            // Clearing the flag makes OnGoodsChanged return at once if lueGoods changes while
            // ShowGoodsInfo runs.
            this.m_bCanLookup = false;
            this.ShowGoodsInfo(0L, strNo, true);
            this.m_bCanLookup = true;
            FocusEdit(this.calcPrice);
            SelectAllText(this.calcPrice);
        }

        private void OnGoodsChanged(object sender, EventArgs e)
        {
            if (!this.m_bCanLookup)
            {
                return;
            }
            // A non-long value means no goods is selected, so spec and article labels are blanked.
            if (GetEditValue(lueGoods) is long)
            {
                this.m_bCanLookup = false;
                this.ShowGoodsInfo((long)GetEditValue(lueGoods), "", false);
                this.m_bCanLookup = true;
            }
            else
            {
                SetText(lblSpec, "");
                SetText(lblArticleNo, "");
            }
        }

        /// <summary>
        /// Shows the stock count in lblStock and returns it for callers such as ShowLibNegMsg.
        /// </summary>
        public double ShowLibCount(long nID)
        {
            double dCount = GetStockCount(nID);
            SetLabelText(lblStock, ConcatText(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19224), dCount.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19244))));
            return dCount;
        }

        public void ShowLibNegMsg(long nID, string strNo, double dcCount)
        {
            if (!m_bLoaded)
            {
                return;
            }
            // The stock label is refreshed even when the warning is turned off.
            double dcSurplus = ShowLibCount(nID);
            if (!zalbeVo.Data.SysCfg.m_bAlarmWhenGoodsNeg)
            {
                return;
            }
            // Warns only if stock is below the requested count, e.g. stock 3 against count 5.
            if (dcSurplus < dcCount)
            {
                string strMsg = (string)FormatText(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19258), strNo, dcSurplus, dcCount);
                ShowWarningMessage(strMsg);
            }
        }

        private void ShowSerialNo()
        {
            string strSerialNo = "";
            // With no set sale date a fresh flow number is used, otherwise one for that date.
            if (this.m_dtSale == DateTime.MinValue)
            {
                strSerialNo = (string)GetNewFlowNo();
            }
            else
            {
                strSerialNo = (string)GetNewFlowNoByDate(this.m_dtSale);
            }
            SetText(lblSerialNo, strSerialNo);
        }

        protected void Print()
        {
            // Zero means no sale has been saved yet, so there is no ticket to print.
            if (m_nSavedID == 0L)
            {
                ShowErrorMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19352));
                return;
            }
            PrintSaleTicket(m_nSavedID, PosType.单品销售);
        }

        private void OnCountEdited(object sender, EventArgs e)
        {
            if (!m_bLoaded)
            {
                return;
            }
            // If RoundCalcEdit returns false the edit is not processed further.
            if (!RoundCalcEdit(calcCount, 3))
            {
                return;
            }
            this.CalcRealNeed();
            string strNo = (string)TrimText(GetText(txtGoodsNo));
            // The stock check needs a goods number, so it is skipped when the number is blank.
            if (IsTextNullOrEmpty(strNo))
            {
                return;
            }
            long nGoodsID = (long)GetEditValue(lueGoods);
            this.ShowLibNegMsg(nGoodsID, strNo, (double)ToDouble(GetCalcValue(calcCount)));
        }

        private void OnPriceEdited(object sender, EventArgs e)
        {
            // m_bRecalcOnPrice lets price edits be turned off as a trigger for recalculation.
            if (!this.m_bRecalcOnPrice)
            {
                return;
            }
            if (RoundCalcEdit(this.calcPrice))
            {
                this.CalcRealNeed();
            }
        }

        private void txtCash_Leave(object sender, EventArgs e)
        {
            // Change is recomputed each time the cash box loses focus.
            CalcCharge();
        }
    }
}
