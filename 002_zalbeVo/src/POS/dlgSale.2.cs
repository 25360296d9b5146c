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
            Re0AUOp2Kdssh1FG2KB(jRKnvcUvM5, XpsHkOwYjjYMn89hZgm(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19058), this.qCBnld1duO));
            Re0AUOp2Kdssh1FG2KB(yZfnGPJljl, XpsHkOwYjjYMn89hZgm(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(16822), yLvYAJq6clvoVk9Pi59(h75VxYyfML)));
            SendToDisplay();
        }

        private void SendToDisplay()
        {
            int[] rowHandleser = TA1nBEVuWc.GetSelectedRows();
            double amount = (double)vnoHysqbnhLxobSv0TX(yLvYAJq6clvoVk9Pi59(this.qXAVir1NGJ));
            // The customer display is only updated while a grid row is selected.
            if (rowHandleser.Length <= 0)
            {
                return;
            }
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.总计, new object[]
            {
            amount,
            this.qCBnld1duO
            });
        }

        private void CalcPrice()
        {
            // With a quantity of zero there is no unit price to derive, and the division would be
            // by zero.
            if (h75VxYyfML.Value == 0)
            {
                return;
            }
            cST2u6wulVWEEQxLSAS(qXAVir1NGJ, pfjDVcqPGU2WOsdNySY(fipBL8qs6jeibRsIlFf(fTyErGwUmY9gGc4R524(this.qCBnld1duO), yLvYAJq6clvoVk9Pi59(h75VxYyfML))));
        }

        private bool CheckInput()
        {
            double tempValue = 0d;
            // A goods selection that is not a long means nothing valid was chosen, so focus moves
            // to the number box for entry.
            if (!(uPQP7Qw0Erc4STI1o1g(scjVzRcPnM) is long))
            {
                ECt4aLwnecXBe5DRTm3(scjVzRcPnM, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19076));
                aFdCEOwrZljp5nPLRHk(gh1VcNFPFA);
                return false;
            }
            string strNo = (string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(gh1VcNFPFA));
            if (jI8M06q4MpaJOVWG2Gn(gh1VcNFPFA, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19102)))
            {
                return false;
            }
            zalbeVo.Data.Model.GoodsInfo goods = (zalbeVo.Data.Model.GoodsInfo)trGllQwSLd6foqQpNUG(strNo, 0L);
            if (goods == null)
            {
                ECt4aLwnecXBe5DRTm3(gh1VcNFPFA, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19122));
                return false;
            }
            if (!double.TryParse((string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(nY8nDA0fdQ)), out tempValue))
            {
                ECt4aLwnecXBe5DRTm3(nY8nDA0fdQ, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19144));
                return false;
            }
            // A parse failure here is reported on the same editor as the check above.
            if (!double.TryParse((string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(Dkjnnbu4cN)), out tempValue))
            {
                ECt4aLwnecXBe5DRTm3(nY8nDA0fdQ, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19170));
                return false;
            }
            // A payment below the amount due leaves a debt, which needs a customer to hold it.
            if (this.hYvnAGiiwU < this.qCBnld1duO && uPQP7Qw0Erc4STI1o1g(PgenIRmcur) == null)
            {
                ECt4aLwnecXBe5DRTm3(PgenIRmcur, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19196));
                return false;
            }
            return true;
        }

        private SaleInfo GetSaleInfo()
        {
            double received = 0d;
            double.TryParse((string)poSgcRwgqiPF7omFFhV(DbQnCPAlAa), out received);
            SaleInfo myRecord = new SaleInfo();
            myRecord.GoodsID = (long)uPQP7Qw0Erc4STI1o1g(this.scjVzRcPnM);
            myRecord.成本价 = zbynMrAj9i;
            myRecord.优惠价 = (double)vnoHysqbnhLxobSv0TX(yLvYAJq6clvoVk9Pi59(qXAVir1NGJ));
            myRecord.数量 = (double)vnoHysqbnhLxobSv0TX(yLvYAJq6clvoVk9Pi59(h75VxYyfML));
            myRecord.单据类型 = PosType.单品销售;
            myRecord.零售价 = h5unSHcuQ2.零售价;
            // An unset sale date (DateTime.MinValue) means a new sale, so the current time is
            // used; otherwise the stored date is kept.
            myRecord.日期 = this.PNwnZG0D1M == DateTime.MinValue ? pmwaYHqkIjxRLG22jr0() : this.PNwnZG0D1M;
            myRecord.流水号 = (string)poSgcRwgqiPF7omFFhV(dprVm1y7Ge);
            myRecord.收银员 = zalbeVo.Data.DataUser.CurrentUser.姓名;
            myRecord.销售额 = OUZiL0wacVYDuvwCQdU(myRecord.零售价 * myRecord.数量);
            myRecord.应收额 = this.qCBnld1duO;
            myRecord.CustomerID = (long)NMpH7wqx9rSsx64Vir6(uPQP7Qw0Erc4STI1o1g(PgenIRmcur), 0L);
            myRecord.ID = this.m_nEditID;
            myRecord.客户 = (string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(PgenIRmcur));
            myRecord.备注 = (string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(akoV95AYi3));
            // A negative amount due with nothing received and no customer records the full paid
            // amount as collected, so no debt is booked against an empty customer.
            if (myRecord.应收额 < 0d && received == 0d && vZRqAxwB0a3Yx3KwU7u(PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(PgenIRmcur)), ""))
            {
                myRecord.收款额 = this.hYvnAGiiwU;
            }
            else
            {
                // Otherwise the collected amount is capped at the amount due, so overpayment never
                // shows as collected and the outstanding debt never goes negative; for example 50
                // paid on 42 due collects 42 and owes 0.
                myRecord.收款额 = this.hYvnAGiiwU < this.qCBnld1duO ? this.hYvnAGiiwU : this.qCBnld1duO;
            }
            // Outstanding debt is whatever of the amount due was not collected; 42 due with 30
            // collected leaves 12.
            myRecord.尚欠额 = myRecord.应收额 - myRecord.收款额;
            // Profit is measured against the amount due, not the list total, so any discount
            // lowers it.
            myRecord.利润 = myRecord.应收额 - OUZiL0wacVYDuvwCQdU(this.zbynMrAj9i * myRecord.数量);
            // Discount is the list total minus the amount due; a list total of 45 with 42 due
            // gives 3.
            myRecord.优惠额 = myRecord.销售额 - this.qCBnld1duO;
            return myRecord;
        }

        private void OnGoodsNoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Re0AUOp2Kdssh1FG2KB(this.gh1VcNFPFA, "");
                return;
            }
            // The flag is cleared while a lookup runs so that the change events it raises do not
            // start a second lookup; Enter is ignored during that time.
            if (!this.WMcnjwFMxX || e.KeyData != Keys.Return)
            {
                return;
            }
            string strNo = (string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(this.gh1VcNFPFA));
            // An empty number moves focus to the goods selector instead of searching.
            if (QYBsLJqDw5lXbNSHtTj(strNo, ""))
            {
                aFdCEOwrZljp5nPLRHk(this.scjVzRcPnM);
                return;
            }
            this.WMcnjwFMxX = false;
            this.ShowGoodsInfo(0L, strNo, true);
            this.WMcnjwFMxX = true;
            // After a successful lookup, focus goes to the price with its text selected so it can
            // be typed over.
            Ksm0IvqNiO348nC96Ux(this.qXAVir1NGJ);
            GZtdnEqjW43eB8FFQcZ(this.qXAVir1NGJ);
        }

        private void OnGoodsChanged(object sender, EventArgs e)
        {
            // Ignores changes made by the dialog itself while it fills in goods details.
            if (!this.WMcnjwFMxX)
            {
                return;
            }
            if (uPQP7Qw0Erc4STI1o1g(scjVzRcPnM) is long)
            {
                this.WMcnjwFMxX = false;
                this.ShowGoodsInfo((long)uPQP7Qw0Erc4STI1o1g(scjVzRcPnM), "", false);
                this.WMcnjwFMxX = true;
            }
            else
            {
                // With no goods chosen, the detail fields are cleared so stale values are not
                // shown.
                Re0AUOp2Kdssh1FG2KB(RmKVWmYjBa, "");
                Re0AUOp2Kdssh1FG2KB(N7sVhRX4ro, "");
            }
        }

        public double ShowLibCount(long nID)
        {
            double dCount = a0nwKcqJ2d7Q4dwRfaT(nID);
            vPlJUrpsSqERnjCF25v(o0bVpEWhKF, XpsHkOwYjjYMn89hZgm(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19224), dCount.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19244))));
            return dCount;
        }

        public void ShowLibNegMsg(long nID, string strNo, double dcCount)
        {
            if (!AeZnTkSQXs)
            {
                return;
            }
            // The stock count is always refreshed on screen, even when the negative-stock warning
            // is turned off.
            double rzr_sizer0 = ShowLibCount(nID);
            if (!zalbeVo.Data.SysCfg.m_bAlarmWhenGoodsNeg)
            {
                return;
            }
            // Warns only when the requested quantity exceeds stock on hand, that is, when stock
            // would go negative.
            if (rzr_sizer0 < dcCount)
            {
                string strMsg = (string)GFZyXgqfTfcguEAhPZ7(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19258), strNo, rzr_sizer0, dcCount);
                alReFVqKkCv3VUus3fF(strMsg);
            }
        }

        private void ShowSerialNo()
        {
            string strSerialNo = "";
            // A new sale gets a fresh serial number; an existing one derives it from its stored
            // date.
            if (this.PNwnZG0D1M == DateTime.MinValue)
            {
                strSerialNo = (string)GetNewFlowNo();
            }
            else
            {
                strSerialNo = (string)GetNewFlowNoByDate(this.PNwnZG0D1M);
            }
            Re0AUOp2Kdssh1FG2KB(dprVm1y7Ge, strSerialNo);
        }

        protected void Print()
        {
            // Printing needs a saved sale; an ID of zero means nothing has been saved yet.
            if (dpbnLloWcS == 0L)
            {
                ShowErrorMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19352));
                return;
            }
            PrintSaleTicket(dpbnLloWcS, PosType.单品销售);
        }

        private void OnCountEdited(object sender, EventArgs e)
        {
            if (!AeZnTkSQXs)
            {
                return;
            }
            // Stops here when the quantity check fails, leaving the totals and stock unchanged.
            if (!RoundCalcEdit(h75VxYyfML, 3))
            {
                return;
            }
            this.CalcRealNeed();
            string text = (string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(gh1VcNFPFA));
            // Without a goods number there is no item to check stock for.
            if (IsTextNullOrEmpty(text))
            {
                return;
            }
            long num = (long)uPQP7Qw0Erc4STI1o1g(scjVzRcPnM);
            this.ShowLibNegMsg(num, text, (double)vnoHysqbnhLxobSv0TX(yLvYAJq6clvoVk9Pi59(h75VxYyfML)));
        }

        private void OnPriceEdited(object sender, EventArgs e)
        {
            if (!this.xjOnQAnM07)
            {
                return;
            }
            if (RoundCalcEdit(this.qXAVir1NGJ))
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
