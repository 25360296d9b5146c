/*
 * Records a single goods-in entry through a two-page dialog. On load it fills the goods lookup and
 * part combos, and masks cost and payment fields unless the user holds both viewing powers. In
 * edit mode it fills the fields from the stored record and its first detail row. Add saves the
 * entry in one transaction, creating a supplier first when only a name was typed, then refreshes
 * dependent lists and clears the item fields. The m_bAutoFill flag keeps lueGoods_EditValueChanged
 * from re-entering while LoadGoods sets fields, and the key handler moves focus between the pages.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using zalbeVo.Data;
using System;
using System.Data;
using System.Windows.Forms;
using ZalneNex.Utility;
using ZalneNex.Dev;
using ZalneNex.Dev.TempInstance;
using zalbeVo.Data.Model;
using zalbeVo.Temp;

namespace zalbeVo.Basic
{
	public partial class dlgGoodsIn : dlgBaseAddEdit
    {
        /// <summary>
        /// Builds the info from the form and opens a transaction before any write, so the supplier
        /// save and the goods-in save sit between the same BeginTrans and Rollback or Commit. A
        /// failed SaveGoodsIn shows an error and returns false; success commits, refreshes all
        /// forms and leaves the dialog ready for the next entry.
        /// </summary>
        protected override bool Add()
        {
            GoodsInInfo eInfo;

            eInfo = GetInfo();

            DataMgr.Instance.BeginTrans();

            // Example: a name typed into cbSupplier with no list item chosen gives SupplierID 0
            // and a non-empty name, so the name is saved as a new supplier and cbSupplier is
            // reloaded with that ID selected. An empty name with ID 0 is passed on unchanged.
            if (eInfo.SupplierID == 0 && eInfo.供应商 != "")
            {
                eInfo.SupplierID = DataCRUD.SaveSupplierInfo(eInfo.供应商);
                ThisPublic.InitSupplierInfo(cbSupplier, eInfo.SupplierID);
            }

            if (!DataCRUD.SaveGoodsIn(eInfo))
            {
                DataMgr.Instance.Rollback();
                PublicFunc.MsgError(GlobalData.LoadString(28542));
                return false;
            }

            DataMgr.Instance.Commit();
            Main.Instance.RefreshAllForm();
            PublicFunc.MsgSuccess(GlobalData.LoadString(28528));

            // After the commit, a negative goods value makes the lookup reset and query its list
            // again.
            if ((long)lueGoods.EditValue < 0)
            {
                DevGridLookUpEditListInstance.Reset(lueGoods);
                DevGridLookUpEditListInstance.GoodsQuery(lueGoods, true);
            }

            // A combo with no selected item is refilled from the stored part info after the save.
            // Combos with a selected item keep their lists.
            if (cbCategory.SelectedIndex < 0)
            {
                ThisPublic.InitGoodsPartInfo(cbCategory, GoodsPartInfo.类别);
            }

            if (cbSpec.SelectedIndex < 0)
            {
                ThisPublic.InitGoodsPartInfo(cbSpec, GoodsPartInfo.规格);
            }

            if (cbBrand.SelectedIndex < 0)
            {
                ThisPublic.InitGoodsPartInfo(cbBrand, GoodsPartInfo.品牌);
            }

            if (cbUnit.SelectedIndex < 0)
            {
                ThisPublic.InitGoodsPartInfo(cbUnit, GoodsPartInfo.单位);
            }

            clearUI();
            return true;
        }

        /// <summary>
        /// Resets only the per-item fields and the date, and keeps the supplier and part combos for
        /// the next entry. Setting the date also fires dateBill_EditValueChanged once Load has
        /// attached it.
        /// </summary>
        private void clearUI()
        {
            dateBill.EditValue = DateTime.Now;
            txtGoodsCode.Text = "";
            txtItemNo.Text = "";
            calcPriceIn.Value = 0;
            calcPriceRetail.Value = 0;
            calcPriceWholesale.Value = 0;
            calcQuantity.Value = 0;
            calcDiscount.Value = 0;
            ShowBillNo();
            txtGoodsCode.Focus();
        }

        /// <summary>
        /// An ID above zero opens the dialog in edit mode, and 0 or less opens it for a new entry.
        /// Returns true only for DialogResult.OK.
        /// </summary>
        public static bool Show(long nEditID)
        {
            dlgGoodsIn dlg;

            dlg = new dlgGoodsIn();

            if (nEditID > 0)
            {
                dlg.SetEditID(nEditID);
            }

            return dlg.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Presets m_nGoodsID, which Load applies after every other field is filled. The dialog
        /// result is ignored.
        /// </summary>
        public static void Show2(long nGoodsID)
        {
            dlgGoodsIn dlg = new dlgGoodsIn();
            dlg.m_nGoodsID = nGoodsID;
            dlg.ShowDialog();
        }

        private void dlgGoodsIn_Load(object sender, EventArgs e)
        {
            long nSupplierID;
            DataRow row;

            DevDateEdit.InitDateTime(dateBill);
            KeyDown += new KeyEventHandler(dlgGoodsIn_KeyDown);
            dateBill.EditValueChanged += new EventHandler(dateBill_EditValueChanged);
            DevGridLookUpEditListInstance.GoodsQuery(lueGoods, true);
            lueGoods.EditValueChanged += new EventHandler(lueGoods_EditValueChanged);

            dateProduce.EditValue = DateTime.Now;
            dateExpire.EditValue = DateTime.Now;

            InitHelp();

            ThisPublic.InitGoodsPartInfo(cbSpec, GoodsPartInfo.规格);
            ThisPublic.InitGoodsPartInfo(cbCategory, GoodsPartInfo.类别);
            ThisPublic.InitGoodsPartInfo(cbBrand, GoodsPartInfo.品牌);
            ThisPublic.InitGoodsPartInfo(cbUnit, GoodsPartInfo.单位);

            // Both powers are needed to see costs: lacking either one makes the five fields
            // read-only and masked.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本) || !DataUser.HasPower(PowerType.其他功能_查看利润))
            {
                calcPriceIn.Properties.ReadOnly = true;
                calcPriceIn.Properties.PasswordChar = '*';
                calcAmount.Properties.ReadOnly = true;
                calcAmount.Properties.PasswordChar = '*';
                calcPayable.Properties.ReadOnly = true;
                calcPayable.Properties.PasswordChar = '*';
                calcPaid.Properties.ReadOnly = true;
                calcPaid.Properties.PasswordChar = '*';
                calcOwed.Properties.ReadOnly = true;
                calcOwed.Properties.PasswordChar = '*';
            }

            // With -1, the supplier combo is initialised with no stored supplier chosen for a new
            // entry.
            nSupplierID = -1;

            if (m_bIsEdit)
            {
                m_oldInfo = (GoodsInInfo)DataCRUD.GetGoodsInInfo(m_nEditID);
                // Only the first detail row is read.
                row = m_oldInfo.dtDetail.Rows[0];
                nSupplierID = m_oldInfo.SupplierID;

                dateBill.EditValue = m_oldInfo.日期;
                lueGoods.EditValue = (long)row[GlobalData.LoadString(30514)];

                // The flag is cleared so that setting fields inside LoadGoods does not re-enter
                // lueGoods_EditValueChanged, which returns early while it is false. It is restored
                // afterwards so later user edits are handled again.
                m_bAutoFill = false;
                LoadGoods(false);
                m_bAutoFill = true;

                // The row holds boxed doubles, so each value is unboxed as double before
                // converting; a direct cast of the boxed value to decimal would throw
                // InvalidCastException.
                calcQuantity.Value = (decimal)(double)row[GlobalData.LoadString(8900)];
                calcPriceIn.Value = (decimal)(double)row[GlobalData.LoadString(30532)];
                calcPriceRetail.Value = (decimal)(double)row[GlobalData.LoadString(30540)];
                calcPriceWholesale.Value = (decimal)(double)row[GlobalData.LoadString(30550)];
                calcDiscount.Value = (decimal)m_oldInfo.优惠金额;
                calcPaid.Value = (decimal)m_oldInfo.付款;
                txtRemark.Text = m_oldInfo.备注;

                // In edit mode the goods cannot be changed, only quantities, prices and payment.
                txtGoodsCode.Properties.ReadOnly = true;
                lueGoods.Properties.ReadOnly = true;
                btnSaveBill.Text = GlobalData.LoadString(30560);
            }

            ShowBillNo();
            ThisPublic.InitSupplierInfo(cbSupplier, nSupplierID);
            // m_bLoaded is set only after all controls are filled during load.
            m_bLoaded = true;

            // A preset goods ID is applied last, after the supplier combo and bill number are set.
            if (m_nGoodsID > 0)
            {
                lueGoods.EditValue = m_nGoodsID;
                LoadGoods(true);
            }

            txtGoodsCode.Focus();
        }

        /// <summary>
        /// Keeps the shown bill number in step with the chosen date.
        /// </summary>
        protected void dateBill_EditValueChanged(object sender, EventArgs e)
        {
            ShowBillNo();
        }

        /// <summary>
        /// 快捷键事件
        /// </summary>
        private void dlgGoodsIn_KeyDown(object sender, KeyEventArgs e)
        {
            Keys tmpKey;

            tmpKey = e.KeyData;
            if (tmpKey == Keys.Return)
            {
                if (txtRemark.Focused)
                {
                    e.SuppressKeyPress = true;
                    // m_bLoaded is off while the tab page changes and focus moves, then set back
                    // to true.
                    m_bLoaded = false;
                    tbGoodsIn.SelectedTabPageIndex = 1;
                    cbSupplier.Focus();
                    m_bLoaded = true;
                }
                else if (chkUseShelfLife.Focused)
                {
                    e.Handled = true;
                    calcShelfLife.Focus();
                }
                else if (chkUseStockAlarm.Focused)
                {
                    e.Handled = true;
                    calcStockAlarm.Focus();
                }
                else if (calcStockAlarm.Focused)
                {
                    // Return in the last field on the second page clicks btnSaveBill, then goes
                    // back to the first page for the next entry.
                    e.SuppressKeyPress = true;
                    btnSaveBill.PerformClick();
                    tbGoodsIn.SelectedTabPageIndex = 0;
                    txtGoodsCode.Focus();
                }
            }
            else
            {
                switch (tmpKey)
                {
                    // PageUp and PageDown flip between the two pages: 1 - 0 gives 1 and 1 - 1
                    // gives 0.
                    case Keys.Prior:
                    case Keys.Next:
                        tbGoodsIn.SelectedTabPageIndex = 1 - tbGoodsIn.SelectedTabPageIndex;
                        break;
                }
            }
        }

        private void lueGoods_EditValueChanged(object sender, EventArgs e)
        {
            string strCode;
            GoodsInfo eGoods;

            // Skips changes made while fields are filled by code.
            if (!m_bAutoFill)
            {
                return;
            }

            // A non-empty code that matches no goods stops the fill. An empty code skips this
            // check.
            strCode = txtGoodsCode.Text.Trim();
            if (strCode != "")
            {
                eGoods = (GoodsInfo)DataCRUD.GetGoodsInfo(strCode, 0L);
                if ((object)eGoods == null)
                {
                    return;
                }
            }

            // Fills only when the value is a boxed long of 0 or more, so null or other types do
            // nothing.
            if (lueGoods.EditValue is long && (long)lueGoods.EditValue >= 0)
            {
                m_bAutoFill = false;
                LoadGoods(false);
                m_bAutoFill = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Invalid input stops here before Exec runs.
            if (!CheckInput())
            {
                return;
            }

            Exec();
        }

        /// <summary>
        /// Registers the same help topic for the dialog and its goods page.
        /// </summary>
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.单品入库);
            HelpManager.Instance.Add(this.tpGoods, HelpType.单品入库);
        }
    }
}
