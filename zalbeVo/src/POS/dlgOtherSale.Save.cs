/*
 * Checks, builds and saves a one-off sale entered in this dialog, and keeps the amount fields
 * consistent while the user edits them. The fields m_dcTotal, m_dcReceived and m_dtSale are
 * shared: the edit handlers update them, and GetItemInfo turns them and the controls into a
 * SaleInfo. Ok_Click runs CheckSave first and then GetItemInfo. Inside a transaction it stores any
 * newly typed customer before saving the sale, then commits, records the saved ID for Print, and
 * either closes the dialog (edit) or clears it for the next entry.
 */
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

            if (lueGoods.EditValue == null || lueGoods.Text.Trim() == "")
            {
                lueGoods.ErrorText = Properties.LangRes.De_EmptyProduct;
                return false;
            }

            if (!double.TryParse(txtTotal.Text.Trim(), out nReceive))
            {
                txtTotal.ErrorText = Properties.LangRes.InvalidValue;
                return false;
            }

            if (!double.TryParse(txtReceiveMoney.Text.Trim(), out nReceive))
            {
                txtTotal.ErrorText = Properties.LangRes.InvalidValue;
                return false;
            }

            // An amount left unpaid must be charged to someone, so a customer is required whenever
            // less than the total was received.
            if (m_dcReceived < m_dcTotal && lueCustomer.EditValue == null)
            {
                lueCustomer.ErrorText = Properties.LangRes.TitleName + Properties.LangRes.IsEmpty;
                return false;
            }

            return true;
        }

        private SaleInfo GetItemInfo()
        {
            double nReceive = 0;
            double.TryParse(txtReturnMoney.Text, out nReceive);
            SaleInfo info = new SaleInfo();
            info.日期 = (m_dtSale == DateTime.MinValue) ? DateTime.Now : m_dtSale;
            info.流水号 = lblSerialNo.Text;
            info.收银员 = DataUser.CurrentUser.姓名;
            info.品名 = lueGoods.Text.Trim();
            info.简拼 = info.品名.GetJianPin();
            info.数量 = (double)(calcCount.Value);
            info.成本价 = (double)(calcCost.Value);
            info.零售价 = (double)(calcPrice.Value);
            info.销售额 = m_dcTotal;
            info.应收额 = m_dcTotal;
            // For a negative total (a refund), with zero in the change box and a customer named,
            // the received amount is kept as entered. Otherwise it is capped at the total: total
            // 100 and received 60 gives 60 with 40 owing, while received 120 gives 100 with 0
            // owing.
            if (info.应收额 < 0 && nReceive == 0 && lueCustomer.Text.Trim() != "")
                info.收款额 = m_dcReceived;
            else
                info.收款额 = (m_dcReceived < m_dcTotal) ? m_dcReceived : m_dcTotal;
            info.尚欠额 = info.销售额 - info.收款额;
            // Profit subtracts the cost, rounded to two decimals, from the sales amount: total 50,
            // cost 12.5 and quantity 3 give 50 - 37.5 = 12.5.
            info.利润 = info.销售额 - (info.成本价 * info.数量).Show2Decimal();
            info.客户 = lueCustomer.Text.Trim();
            // With no customer selected, EditValue is null and the ID becomes 0.
            info.CustomerID = (long)(lueCustomer.EditValue ?? 0L);
            info.单据类型 = PosType.其他销售;
            info.备注 = txtMemo.Text.Trim();
            info.销售类别 = cboType.Text.Trim();
            info.品牌 = cboBrand.Text.Trim();
            info.ID = m_nEditID;
            return info;
        }

        protected void Print()
        {
            if (m_nSavedID != 0)
                zalbeVo.POS.Print.PrinterHandler.DoPrintPOS(m_nSavedID, PosType.其他销售);
            else
                XtraMessageBox.Show(LangRes.NotSaved);
        }

        void Ok_Click(Object sender, EventArgs e)
        {
            if (!CheckSave())
                return;

            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            SaleInfo info = GetItemInfo();
            long last = 0;
            // When editing, the customer the sale had before is passed to the save together with
            // the new info.
            if (m_bIsEdit)
                last = m_editSale.CustomerID;

            DataMgr.Instance.BeginTrans();
            // A negative ID marks a customer typed into the lookup but not yet stored. It is saved
            // here, before the sale, so the sale can take the key the lookup then reports.
            if (info.客户 != "" && info.CustomerID < 0)
            {
                ZalneNex.Dev.Temp.DevGridLookUpEditList list = lueCustomer.Tag as ZalneNex.Dev.Temp.DevGridLookUpEditList;
                list.SaveNewData();
                info.CustomerID = (long)lueCustomer.EditValue;
            }

            if (!DataCRUD.SaveOtherSaleInfo(info, last))
            {
                DataMgr.Instance.Rollback();
                XtraMessageBox.Show(LangRes.SaveFailed);
                return;
            }
            DataMgr.Instance.Commit();
            // Print relies on this ID and refuses to print while it is still 0.
            m_nSavedID = info.ID;

            if (!SysCfg.m_bManualPrint)
                this.Print();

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
            // Totals are recomputed only when DevFunc.Round on the quantity returns true.
            if (ZalneNex.Dev.DevFunc.Round(calcCount, 3))
                CalcTotal();
        }

        void SalePriceChanged(Object sender, EventArgs e)
        {
            if (!m_bRecalcOnPrice)
                return;

            // The total is recalculated only when the user is editing the price, not when code
            // sets the price.
            if (calcPrice.Focused)
                CalcTotal();
        }

        void txtTotal_Leave(Object sender, EventArgs e)
        {
            double nTotal;
            if (!double.TryParse(txtTotal.Text.Trim(), out nTotal))
            {
                txtTotal.ErrorText = Properties.LangRes.InvalidValue;
                return;
            }

            m_dcTotal = nTotal.Show2Decimal();
            txtTotal.Text = m_dcTotal.ToString(LangRes.Price2Fmt);

            // Clearing the flag stops SalePriceChanged from recomputing the total while the price
            // is being derived from that same total.
            m_bRecalcOnPrice = false;
            CalcPriceFromTotal();
            m_bRecalcOnPrice = true;
            CalculateChangePay();
            UpdateTotalInfo();
        }

        void IgnoreEvent(Object sender, EventArgs e)
        {
        }

        private void ClearControls()
        {
            WriteRecordDate();
            lueGoods.EditValue = null;
            calcCount.Value = 1;
            calcCost.Value = 0;
            calcPrice.Value = 0;
            lueCustomer.EditValue = null;
            txtMemo.Text = "";

            m_dcTotal = 0;
            m_dcReceived = 0;

            txtReceiveMoney.Text = LangRes.Price2Zero;
            txtReturnMoney.Text = LangRes.Price2Zero;
            lueGoods.Select();
        }

        private void WriteRecordDate()
        {
            string temp = "";
            // DateTime.MinValue means no sale date has been chosen, so the serial number is
            // generated without a date.
            if (m_dtSale == DateTime.MinValue)
                temp = DataCRUD.GetNewFlowNo();
            else
                temp = DataCRUD.GetNewFlowNo(m_dtSale);
            lblSerialNo.Text = temp;
        }

        void lblSerialNo_Click(Object sender, EventArgs e)
        {
            DateTime time = dlgSaleDate.Show(m_dtSale);
            // dlgSaleDate returns DateTime.MaxValue when no new date is picked, and the current
            // date and serial number are then kept.
            if (time == DateTime.MaxValue)
                return;
            m_dtSale = time;
            WriteRecordDate();
        }
    }
}
