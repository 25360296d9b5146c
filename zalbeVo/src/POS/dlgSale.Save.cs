/*
 * Handles saving a sale and resetting this dialog. On save, a guard check and input validation run
 * first. The customer, if new, and the sale are then written in one database transaction, which is
 * committed or rolled back as a unit. After a successful save, edit mode closes the dialog with
 * OK, while new-sale mode clears the inputs for the next entry. Leaving the due field reparses the
 * amount and recomputes price, charge and totals.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Dev.Temp;
using ZalneNex.Dev;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.POS;
namespace zalbeVo.POS
{
    public partial class dlgSale : zalbeVo.Temp.dlgBaseAddEdit
    {
        void OnSaveClick(object sender, EventArgs e)
        {
            if (!GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.E4xhXxT7C1(168))
            {
                return;
            }
            if (!CheckInput())
            {
                return;
            }
            FreezeMainForm(GetMainForm());
            DoEvents();
            SaleInfo info = GetSaleInfo();
            // In edit mode, the original goods and customer ids are handed to SaveSale; for a new
            // sale both stay 0.
            long goodid = 0;
            long cusid = 0;
            if (m_bIsEdit)
            {
                goodid = m_editSale.GoodsID;
                cusid = m_editSale.CustomerID;
            }
            BeginDbTrans(GetDataMgr());
            // A new customer is saved inside the open transaction, so a failed sale also rolls
            // that customer back.
            if (TextEquals(info.客户, "") && info.CustomerID < 0)
            {
                SaveLookUpNewData(GetControlTag(lueCustomer) as DevGridLookUpEditList);
                info.CustomerID = (long)GetEditValue(lueCustomer);
            }
            if (!SaveSale(info, goodid, cusid))
            {
                RollbackDbTrans(GetDataMgr());
                ShowErrorMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19426));
                FocusControl(txtGoodsNo);
                return;
            }
            CommitDbTrans(GetDataMgr());
            m_nSavedID = info.ID;

            // Printing happens automatically unless the m_bManualPrint setting is on.
            if (!zalbeVo.Data.SysCfg.m_bManualPrint)
            {
                this.Print();
            }
            if (m_bIsEdit)
            {
                SetFormDialogResult(this, DialogResult.OK);
                ShowSuccessMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19382));
                return;
            }
            ShowSuccessMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19396));
            ClearInput();
            RefreshMainForms(GetMainForm());
            FocusControl(txtGoodsNo);
        }

        void OnSelectDateClick(object sender, EventArgs e)
        {
            DateTime now = ShowSaleDateDialog(m_dtSale);
            // DateTime.MaxValue is the cancel result, which leaves m_dtSale unchanged.
            if (DateEquals(now, DateTime.MaxValue))
            {
                return;
            }
            m_dtSale = now;
            // The shown serial number is refreshed after the sale date changes.
            ShowSerialNo();
        }

        void ClearInput()
        {
            if (!GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.E4xhXxT7C1(172))
            {
                return;
            }
            ShowSerialNo();
            txtGoodsNo.Text = "";
            SetEditValue(lueGoods, null);
            // Count resets to 1 and price to 0, while the stored cost, due and cash go back to
            // zero.
            SetCalcValue(calcCount, 1m);
            SetCalcValue(calcPrice, 0m);
            SetEditValue(lueCustomer, null);
            txtMemo.Text = "";
            m_dcCost = 0;
            m_dcDue = 0;
            m_dcCash = 0;
            txtCash.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(18534);
            txtChange.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(18534);
            FocusControl(txtGoodsNo);
        }

        void OnDueLeave(object sender, EventArgs e)
        {
            double dcDue;
            if (!double.TryParse((string)TrimText(GetText(txtDue)), out dcDue))
            {
                // If parsing fails, m_dcDue keeps its previous value and nothing is recalculated.
                SetErrorText(txtDue, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19144));
                return;
            }
            m_dcDue = RoundMoney(dcDue);
            txtDue.Text = m_dcDue.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(18534));
            // m_bRecalcOnPrice is off only while CalcPrice runs from the new due, then turned back
            // on.
            m_bRecalcOnPrice = false;
            CalcPrice();
            m_bRecalcOnPrice = true;
            CalcCharge();
            ShowAmount();
        }
    }
}
