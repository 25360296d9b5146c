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
            Re0AUOp2Kdssh1FG2KB(lblTotal, XpsHkOwYjjYMn89hZgm(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19058), this.m_dcDue));
            Re0AUOp2Kdssh1FG2KB(lblCount, XpsHkOwYjjYMn89hZgm(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(16822), yLvYAJq6clvoVk9Pi59(calcCount)));
            SendToDisplay();
        }

        private void SendToDisplay()
        {
            int[] rowHandleser = lueGoodsView.GetSelectedRows();
            double amount = (double)vnoHysqbnhLxobSv0TX(yLvYAJq6clvoVk9Pi59(this.calcPrice));
            // The customer display is only updated while a grid row is selected.
            if (rowHandleser.Length <= 0)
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
            // With a quantity of zero there is no unit price to derive, and the division would be
            // by zero.
            if (calcCount.Value == 0)
            {
                return;
            }
            cST2u6wulVWEEQxLSAS(calcPrice, pfjDVcqPGU2WOsdNySY(fipBL8qs6jeibRsIlFf(fTyErGwUmY9gGc4R524(this.m_dcDue), yLvYAJq6clvoVk9Pi59(calcCount))));
        }

        private bool CheckInput()
        {
            double tempValue = 0d;
            // A goods selection that is not a long means nothing valid was chosen, so focus moves
            // to the number box for entry.
            if (!(uPQP7Qw0Erc4STI1o1g(lueGoods) is long))
            {
                ECt4aLwnecXBe5DRTm3(lueGoods, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19076));
                aFdCEOwrZljp5nPLRHk(txtGoodsNo);
                return false;
            }
            string strNo = (string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(txtGoodsNo));
            if (jI8M06q4MpaJOVWG2Gn(txtGoodsNo, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19102)))
            {
                return false;
            }
            zalbeVo.Data.Model.GoodsInfo goods = (zalbeVo.Data.Model.GoodsInfo)trGllQwSLd6foqQpNUG(strNo, 0L);
            if (goods == null)
            {
                ECt4aLwnecXBe5DRTm3(txtGoodsNo, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19122));
                return false;
            }
            if (!double.TryParse((string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(txtDue)), out tempValue))
            {
                ECt4aLwnecXBe5DRTm3(txtDue, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19144));
                return false;
            }
            // A parse failure here is reported on the same editor as the check above.
            if (!double.TryParse((string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(txtCash)), out tempValue))
            {
                ECt4aLwnecXBe5DRTm3(txtDue, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19170));
                return false;
            }
            // A payment below the amount due leaves a debt, which needs a customer to hold it.
            if (this.m_dcCash < this.m_dcDue && uPQP7Qw0Erc4STI1o1g(lueCustomer) == null)
            {
                ECt4aLwnecXBe5DRTm3(lueCustomer, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19196));
                return false;
            }
            return true;
        }

        private SaleInfo GetSaleInfo()
        {
            double received = 0d;
            double.TryParse((string)poSgcRwgqiPF7omFFhV(txtChange), out received);
            SaleInfo myRecord = new SaleInfo();
            myRecord.GoodsID = (long)uPQP7Qw0Erc4STI1o1g(this.lueGoods);
            myRecord.成本价 = m_dcCost;
            myRecord.优惠价 = (double)vnoHysqbnhLxobSv0TX(yLvYAJq6clvoVk9Pi59(calcPrice));
            myRecord.数量 = (double)vnoHysqbnhLxobSv0TX(yLvYAJq6clvoVk9Pi59(calcCount));
            myRecord.单据类型 = PosType.单品销售;
            myRecord.零售价 = m_curGoods.零售价;
            // An unset sale date (DateTime.MinValue) means a new sale, so the current time is
            // used; otherwise the stored date is kept.
            myRecord.日期 = this.m_dtSale == DateTime.MinValue ? pmwaYHqkIjxRLG22jr0() : this.m_dtSale;
            myRecord.流水号 = (string)poSgcRwgqiPF7omFFhV(lblSerialNo);
            myRecord.收银员 = zalbeVo.Data.DataUser.CurrentUser.姓名;
            myRecord.销售额 = OUZiL0wacVYDuvwCQdU(myRecord.零售价 * myRecord.数量);
            myRecord.应收额 = this.m_dcDue;
            myRecord.CustomerID = (long)NMpH7wqx9rSsx64Vir6(uPQP7Qw0Erc4STI1o1g(lueCustomer), 0L);
            myRecord.ID = this.m_nEditID;
            myRecord.客户 = (string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(lueCustomer));
            myRecord.备注 = (string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(txtMemo));
            // A negative amount due with nothing received and no customer records the full paid
            // amount as collected, so no debt is booked against an empty customer.
            if (myRecord.应收额 < 0d && received == 0d && vZRqAxwB0a3Yx3KwU7u(PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(lueCustomer)), ""))
            {
                myRecord.收款额 = this.m_dcCash;
            }
            else
            {
                // Otherwise the collected amount is capped at the amount due, so overpayment never
                // shows as collected and the outstanding debt never goes negative; for example 50
                // paid on 42 due collects 42 and owes 0.
                myRecord.收款额 = this.m_dcCash < this.m_dcDue ? this.m_dcCash : this.m_dcDue;
            }
            // Outstanding debt is whatever of the amount due was not collected; 42 due with 30
            // collected leaves 12.
            myRecord.尚欠额 = myRecord.应收额 - myRecord.收款额;
            // Profit is measured against the amount due, not the list total, so any discount
            // lowers it.
            myRecord.利润 = myRecord.应收额 - OUZiL0wacVYDuvwCQdU(this.m_dcCost * myRecord.数量);
            // Discount is the list total minus the amount due; a list total of 45 with 42 due
            // gives 3.
            myRecord.优惠额 = myRecord.销售额 - this.m_dcDue;
            return myRecord;
        }

        private void OnGoodsNoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Re0AUOp2Kdssh1FG2KB(this.txtGoodsNo, "");
                return;
            }
            // The flag is cleared while a lookup runs so that the change events it raises do not
            // start a second lookup; Enter is ignored during that time.
            if (!this.m_bCanLookup || e.KeyData != Keys.Return)
            {
                return;
            }
            string strNo = (string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(this.txtGoodsNo));
            // An empty number moves focus to the goods selector instead of searching.
            if (QYBsLJqDw5lXbNSHtTj(strNo, ""))
            {
                aFdCEOwrZljp5nPLRHk(this.lueGoods);
                return;
            }
            this.m_bCanLookup = false;
            this.ShowGoodsInfo(0L, strNo, true);
            this.m_bCanLookup = true;
            // After a successful lookup, focus goes to the price with its text selected so it can
            // be typed over.
            Ksm0IvqNiO348nC96Ux(this.calcPrice);
            GZtdnEqjW43eB8FFQcZ(this.calcPrice);
        }

        private void OnGoodsChanged(object sender, EventArgs e)
        {
            // Ignores changes made by the dialog itself while it fills in goods details.
            if (!this.m_bCanLookup)
            {
                return;
            }
            if (uPQP7Qw0Erc4STI1o1g(lueGoods) is long)
            {
                this.m_bCanLookup = false;
                this.ShowGoodsInfo((long)uPQP7Qw0Erc4STI1o1g(lueGoods), "", false);
                this.m_bCanLookup = true;
            }
            else
            {
                // With no goods chosen, the detail fields are cleared so stale values are not
                // shown.
                Re0AUOp2Kdssh1FG2KB(lblSpec, "");
                Re0AUOp2Kdssh1FG2KB(lblArticleNo, "");
            }
        }

        public double ShowLibCount(long nID)
        {
            double dCount = a0nwKcqJ2d7Q4dwRfaT(nID);
            vPlJUrpsSqERnjCF25v(lblStock, XpsHkOwYjjYMn89hZgm(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19224), dCount.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19244))));
            return dCount;
        }

        public void ShowLibNegMsg(long nID, string strNo, double dcCount)
        {
            if (!m_bLoaded)
            {
                return;
            }
            // The stock count is always refreshed on screen, even when the negative-stock warning
            // is turned off.
            double dcSurplus = ShowLibCount(nID);
            if (!zalbeVo.Data.SysCfg.m_bAlarmWhenGoodsNeg)
            {
                return;
            }
            // Warns only when the requested quantity exceeds stock on hand, that is, when stock
            // would go negative.
            if (dcSurplus < dcCount)
            {
                string strMsg = (string)GFZyXgqfTfcguEAhPZ7(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19258), strNo, dcSurplus, dcCount);
                alReFVqKkCv3VUus3fF(strMsg);
            }
        }

        private void ShowSerialNo()
        {
            string strSerialNo = "";
            // A new sale gets a fresh serial number; an existing one derives it from its stored
            // date.
            if (this.m_dtSale == DateTime.MinValue)
            {
                strSerialNo = (string)GetNewFlowNo();
            }
            else
            {
                strSerialNo = (string)GetNewFlowNoByDate(this.m_dtSale);
            }
            Re0AUOp2Kdssh1FG2KB(lblSerialNo, strSerialNo);
        }

        protected void Print()
        {
            // Printing needs a saved sale; an ID of zero means nothing has been saved yet.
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
            // Stops here when the quantity check fails, leaving the totals and stock unchanged.
            if (!RoundCalcEdit(calcCount, 3))
            {
                return;
            }
            this.CalcRealNeed();
            string text = (string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(txtGoodsNo));
            // Without a goods number there is no item to check stock for.
            if (IsTextNullOrEmpty(text))
            {
                return;
            }
            long num = (long)uPQP7Qw0Erc4STI1o1g(lueGoods);
            this.ShowLibNegMsg(num, text, (double)vnoHysqbnhLxobSv0TX(yLvYAJq6clvoVk9Pi59(calcCount)));
        }

        private void OnPriceEdited(object sender, EventArgs e)
        {
            if (!this.m_bRecalcOnPrice)
            {
                return;
            }
            if (RoundCalcEdit(this.calcPrice))
            {
                this.CalcRealNeed();
            }
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            CalcCharge();
        }
    }
}
