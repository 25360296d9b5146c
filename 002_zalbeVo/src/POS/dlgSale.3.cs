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
        /// <summary>
        /// Saves the sale form. Edits close the dialog on success; new entries reset the form and
        /// return focus so the next sale can be typed at once.
        /// </summary>
        void dOhV38JuYW(object sender, EventArgs e)
        {
            if (!GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.E4xhXxT7C1(168))
            {
                return;
            }
            if (!CheckInput())
            {
                return;
            }
            FreezeMainForm(txyN2WwT3vT8ItbN5Z9());
            LXe5fBwEA6T9sZbmTJI();
            SaleInfo info = GetSaleInfo();
            // Stay 0 for a new entry; on an edit they carry the stored goods and customer ids so
            // the save can compare against the old record.
            long goodid = 0;
            long cusid = 0;
            if (m_bIsEdit)
            {
                goodid = wpjn1CTt0t.GoodsID;
                cusid = wpjn1CTt0t.CustomerID;
            }
            // The save runs inside a transaction: a failed save rolls it back and returns early, a
            // successful one commits before anything is printed.
            BeginDbTrans(GetDataMgr());
            // With no customer name and a negative CustomerID, the customer is taken from the
            // picker instead.
            if (vZRqAxwB0a3Yx3KwU7u(info.客户, "") && info.CustomerID < 0)
            {
                SaveLookUpNewData(GetControlTag(PgenIRmcur) as DevGridLookUpEditList);
                info.CustomerID = (long)uPQP7Qw0Erc4STI1o1g(PgenIRmcur);
            }
            if (!SaveSale(info, goodid, cusid))
            {
                RollbackDbTrans(GetDataMgr());
                ShowErrorMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19426));
                aFdCEOwrZljp5nPLRHk(gh1VcNFPFA);
                return;
            }
            CommitDbTrans(GetDataMgr());
            // The new sale's id is kept only after the commit, so printing and later steps refer
            // to a stored record.
            dpbnLloWcS = info.ID;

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
            QJoVsm86c3();
            RefreshMainForms(txyN2WwT3vT8ItbN5Z9());
            aFdCEOwrZljp5nPLRHk(gh1VcNFPFA);
        }

        void uyHVqBDEpM(object sender, EventArgs e)
        {
            DateTime now = ShowSaleDateDialog(PNwnZG0D1M);
            // DateTime.MaxValue is treated as no usable date, and the stored date is left
            // unchanged.
            if (Atne4Pqew2ULolC3Gaq(now, DateTime.MaxValue))
            {
                return;
            }
            PNwnZG0D1M = now;
            ShowSerialNo();
        }

        void QJoVsm86c3()
        {
            if (!GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.E4xhXxT7C1(172))
            {
                return;
            }
            ShowSerialNo();
            gh1VcNFPFA.Text = "";
            HAd6GFpa2BBnfPBVvsI(scjVzRcPnM, null);
            // The reset sets the first value back to 1 and the second to 0.
            cST2u6wulVWEEQxLSAS(h75VxYyfML, 1m);
            cST2u6wulVWEEQxLSAS(qXAVir1NGJ, 0m);
            HAd6GFpa2BBnfPBVvsI(PgenIRmcur, null);
            akoV95AYi3.Text = "";
            zbynMrAj9i = 0;
            qCBnld1duO = 0;
            hYvnAGiiwU = 0;
            Dkjnnbu4cN.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(18534);
            DbQnCPAlAa.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(18534);
            aFdCEOwrZljp5nPLRHk(gh1VcNFPFA);
        }

        void Ss3V76AMMO(object sender, EventArgs e)
        {
            double qz;
            // Text that does not parse as a number is rejected with a message, and the stored
            // amount stays as it was.
            if (!double.TryParse((string)PVN95Owd12JBBxZRbb4(poSgcRwgqiPF7omFFhV(nY8nDA0fdQ)), out qz))
            {
                ECt4aLwnecXBe5DRTm3(nY8nDA0fdQ, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19144));
                return;
            }
            qCBnld1duO = OUZiL0wacVYDuvwCQdU(qz);
            nY8nDA0fdQ.Text = qCBnld1duO.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(18534));
            // The flag is off while the totals are recomputed and turned back on after, so the
            // recompute is bracketed by it.
            xjOnQAnM07 = false;
            CalcPrice();
            xjOnQAnM07 = true;
            CalcCharge();
            ShowAmount();
        }
    }
}
