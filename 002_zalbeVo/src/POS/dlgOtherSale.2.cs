using System;
using System.Data;
using System.Windows.Forms;

using zalbeVo.Temp;
using DevExpress.XtraEditors;
using System.Resources;

using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.Properties;

namespace zalbeVo.POS
{
    public partial class dlgOtherSale : dlgBaseAddEdit//Form
    {
        private bool CheckSave()
        {
            double nReceive;

            if (INiipfnrAQ.EditValue == null || INiipfnrAQ.Text.Trim() == "")
            {
                INiipfnrAQ.ErrorText = Properties.LangRes.De_EmptyProduct;
                return false;
            }

            if (!double.TryParse(cS9ihLOASt.Text.Trim(), out nReceive))
            {
                cS9ihLOASt.ErrorText = Properties.LangRes.InvalidValue;
                return false;
            }

            if (!double.TryParse(todiXnewPR.Text.Trim(), out nReceive))
            {
                cS9ihLOASt.ErrorText = Properties.LangRes.InvalidValue;
                return false;
            }

            // A customer is required whenever less than the total is paid, so any unpaid balance
            // has someone to owe it.
            if (zFVwgSbL8D < WTUwDRe9gj && AP4wvEGZQ6.EditValue == null)
            {
                AP4wvEGZQ6.ErrorText = Properties.LangRes.TitleName + Properties.LangRes.IsEmpty;
                return false;
            }

            return true;
        }

        private SaleInfo GetItemInfo()
        {
            double nReceive = 0;
            double.TryParse(CjsiWBnCUe.Text, out nReceive);
            SaleInfo o = new SaleInfo();
            // DateTime.MinValue means no date was picked, so the current time is used.
            o.日期 = (AX6wIW8MgJ == DateTime.MinValue) ? DateTime.Now : AX6wIW8MgJ;
            o.流水号 = ySJi0HPb1h.Text;
            o.收银员 = DataUser.CurrentUser.姓名;
            o.品名 = INiipfnrAQ.Text.Trim();
            o.简拼 = o.品名.GetJianPin();
            o.数量 = (double)(eN4iPmoN6h.Value);
            o.成本价 = (double)(AbdwRxMAA2.Value);
            o.零售价 = (double)(U1eiN04hK1.Value);
            o.销售额 = WTUwDRe9gj;
            o.应收额 = WTUwDRe9gj;
            // A negative amount owed with nothing entered in the receive field and a customer
            // given keeps the entered payment as it stands. Otherwise the payment is capped at the
            // total. Example: total 100, paid 120 gives received 100 and owed 0; paid 60 gives
            // received 60 and owed 40.
            if (o.应收额 < 0 && nReceive == 0 && AP4wvEGZQ6.Text.Trim() != "")
                o.收款额 = zFVwgSbL8D;
            else
                o.收款额 = (zFVwgSbL8D < WTUwDRe9gj) ? zFVwgSbL8D : WTUwDRe9gj;
            o.尚欠额 = o.销售额 - o.收款额;
            // Cost times quantity is rounded to two decimals before it is subtracted. Example:
            // total 50, cost 12.5 and quantity 3 give 37.5, so profit is 12.5.
            o.利润 = o.销售额 - (o.成本价 * o.数量).Show2Decimal();
            o.客户 = AP4wvEGZQ6.Text.Trim();
            // A null customer selection is stored as id 0.
            o.CustomerID = (long)(AP4wvEGZQ6.EditValue ?? 0L);
            o.单据类型 = PosType.其他销售;
            o.备注 = uXXiEkDa5f.Text.Trim();
            o.销售类别 = Esmwa7YCfn.Text.Trim();
            o.品牌 = U6rwnJkjV2.Text.Trim();
            o.ID = m_nEditID;
            return o;
        }

        protected void Print()
        {
            if (XL6wofIIci != 0)
                zalbeVo.POS.Print.PrinterHandler.DoPrintPOS(XL6wofIIci, PosType.其他销售);
            else
                XtraMessageBox.Show(LangRes.NotSaved);
        }

        void Ok_Click(Object sender, EventArgs e)
        {
            if (!CheckSave())
                return;

            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            SaleInfo o = GetItemInfo();
            long last = 0;
            // On edit, the previously stored customer id is handed to Save alongside the new
            // record.
            if (m_bIsEdit)
                last = vQPwe3sEVT.CustomerID;

            DataMgr.Instance.BeginTrans();
            // A customer with text but a negative id makes the lookup list reload and takes its
            // current value as the id. This is done inside the transaction, before Save.
            if (o.客户 != "" && o.CustomerID < 0)
            {
                ZalneNex.Dev.Temp.DevGridLookUpEditList list = AP4wvEGZQ6.Tag as ZalneNex.Dev.Temp.DevGridLookUpEditList;
                list.SaveNewData();
                o.CustomerID = (long)AP4wvEGZQ6.EditValue;
            }

            if (!DataCRUD.SaveOtherSaleInfo(o, last))
            {
                DataMgr.Instance.Rollback();
                XtraMessageBox.Show(LangRes.SaveFailed);
                return;
            }
            DataMgr.Instance.Commit();
            // Print only works with a nonzero saved id, so the id is stored only after the commit
            // succeeds.
            XL6wofIIci = o.ID;

            if (!SysCfg.m_bManualPrint)
                this.Print();

            // An edit closes the dialog with OK, while a new sale clears the form for the next
            // entry.
            if (m_bIsEdit)
            {
                this.DialogResult = DialogResult.OK;
                ZalneNex.Dev.PublicFunc.MsgSuccess(LangRes.OtherSaleEdited);
                return;
            }

            ZalneNex.Dev.PublicFunc.MsgSuccess(LangRes.OtherSaleAdded);
            ClearControls();
            Cursor.Current = Cursors.Default;
        }

        void QtyChanged(Object sender, EventArgs e)
        {
            // The total is recalculated only while the quantity control itself is being edited.
            if (ZalneNex.Dev.DevFunc.Round(eN4iPmoN6h, 3))
                CalcTotal();
        }

        void SalePriceChanged(Object sender, EventArgs e)
        {
            if (!d0jwHaWEql)
                return;

            if (U1eiN04hK1.Focused)
                CalcTotal();
        }

        void TotalChanged(Object sender, EventArgs e)
        {
            double nTotal;
            if (!double.TryParse(cS9ihLOASt.Text.Trim(), out nTotal))
            {
                cS9ihLOASt.ErrorText = Properties.LangRes.InvalidValue;
                return;
            }

            WTUwDRe9gj = nTotal.Show2Decimal();
            cS9ihLOASt.Text = WTUwDRe9gj.ToString(LangRes.Price2Fmt);

            // The flag is cleared while the sale price is derived from the total. SalePriceChanged
            // then skips CalcTotal, so the total does not get recalculated from its own result.
            d0jwHaWEql = false;
            CalcPriceFromTotal();
            d0jwHaWEql = true;
            CalculateChangePay();
            UpdateTotalInfo();
        }

        void IgnoreEvent(Object sender, EventArgs e)
        {
        }

        private void ClearControls()
        {
            WriteRecordDate();
            INiipfnrAQ.EditValue = null;
            eN4iPmoN6h.Value = 1;
            AbdwRxMAA2.Value = 0;
            U1eiN04hK1.Value = 0;
            AP4wvEGZQ6.EditValue = null;
            uXXiEkDa5f.Text = "";

            WTUwDRe9gj = 0;
            zFVwgSbL8D = 0;

            todiXnewPR.Text = LangRes.Price2Zero;
            CjsiWBnCUe.Text = LangRes.Price2Zero;
            INiipfnrAQ.Select();
        }

        private void WriteRecordDate()
        {
            string temp = "";
            if (AX6wIW8MgJ == DateTime.MinValue)
                temp = DataCRUD.GetNewFlowNo();
            else
                temp = DataCRUD.GetNewFlowNo(AX6wIW8MgJ);
            ySJi0HPb1h.Text = temp;
        }

        void RecordDateChanged(Object sender, EventArgs e)
        {
            DateTime time = dlgSaleDate.Show(AX6wIW8MgJ);
            // SelectDate returns DateTime.MaxValue when nothing was chosen, and the current date
            // is kept.
            if (time == DateTime.MaxValue)
                return;
            AX6wIW8MgJ = time;
            WriteRecordDate();
        }
    }
}
