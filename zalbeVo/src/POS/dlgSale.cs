/*
 * Runs a modal point-of-sale dialog for one goods line. It finds goods by number or by lookup,
 * prices them for the chosen customer, and settles cash received against a rounded amount due.
 * Show builds the dialog, passes a positive ID on for editing, and reports whether it closed with
 * OK. On load it wires the editors' events, fills the fields from the stored sale when editing,
 * then recomputes due and change. m_dcDue and m_dcCash are shared by CalcRealNeed, CalcCharge, the
 * debt button and the F3 key, and every cash edit reruns CalcCharge.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using DevExpress.XtraEditors.Controls;
using zalbeVo.Data.Model;
using zalbeVo.Data;
using ZalneNex.Utility;
using DevExpress.XtraGrid;
using zalbeVo.Temp;
using ZalneNex.Dev.TempInstance;

namespace zalbeVo.POS
{
    public partial class dlgSale : dlgBaseAddEdit
    {
        public static bool Show(long nEditID)
        {
            dlgSale dlg = new dlgSale();
            // Only a positive ID reaches SetEditID; zero or a negative ID leaves the dialog
            // without an edit ID.
            if (nEditID > 0)
            {
                dlg.SetEditID(nEditID);
            }
            // The dialog is modal over the active form, and the result is true only for
            // DialogResult.OK.
            return dlg.ShowDialog(Form.ActiveForm) == DialogResult.OK;
        }

        void dlgSale_Load(object sender, EventArgs e)
        {
            DevGridLookUpEditListInstance.GoodsQuery(this.lueGoods);
            this.lueGoods.EditValueChanged += OnGoodsChanged;
            DevGridLookUpEditListInstance.CompanyQuery(this.lueCustomer, true, true, true, false);
            this.lueCustomer.EditValueChanged += Customer_EditValueChanged;
            // 加入快捷键
            InitHelpKey();
            //加入全局事件
            this.KeyDown += dlgSale_KeyDown;
            this.txtCash.EditValueChanged += txtCash_EditValueChanged;
            this.txtGoodsNo.ButtonClick += txtGoodsNo_ButtonClick;
            this.txtChange.KeyDown += txtChange_KeyDown;
            this.btnDebt.Click += btnDebt_Click;
            this.lblSerialNo.DoubleClick += OnSelectDateClick;
            ShowSerialNo();

            if (m_bIsEdit)
            {
                // 编辑
                m_editSale = (SaleInfo)DataCRUD.GetSaleInfo(m_nEditID);

                this.lblSerialNo.Text = m_editSale.流水号;
                this.txtGoodsNo.Text = m_editSale.编号;
                this.calcCount.Value = (decimal)m_editSale.数量;
                this.lueCustomer.EditValue = m_editSale.CustomerID;
                this.txtMemo.Text = m_editSale.备注;

                // m_bCanLookup is cleared only for this call, while the stored goods number is
                // shown, and is set again straight after it.
                m_bCanLookup = false;
                ShowGoodsInfo(0, this.txtGoodsNo.Text.Trim(), true);
                m_bCanLookup = true;

                // These values are restored after ShowGoodsInfo because that call overwrites
                // calcPrice with the goods' 零售价. In the reverse order an edited sale would lose
                // its stored 优惠价.
                this.calcPrice.Value = (decimal)m_editSale.优惠价;
                this.txtCash.Text = m_editSale.收款额.ToString("0.00");
                this.txtChange.Text = m_editSale.尚欠额.ToString("0.00");

                // 编辑相关
                m_dcDue = m_editSale.应收额;
                m_dcCash = m_editSale.收款额;

                // 加入库存量
                ShowLibCount(m_editSale.GoodsID);

                this.btnSaveSale.Text = Language.GetValue("POS销售单_修改");
            }

            // This runs for new and edited sales alike. The due amount is rebuilt from quantity ×
            // price, so it replaces the 应收额 copied into m_dcDue above.
            CalcRealNeed();
            CalcCharge();
            // Set only after all initial fills and calculations have run.
            m_bLoaded = true;
        }

        void Customer_EditValueChanged(object sender, EventArgs e)
        {
            // No goods means no price to choose, for example after ShowGoodsInfo has failed.
            if (m_curGoods == null)
            {
                return;
            }

            double dPrice = m_curGoods.零售价;

            // Only a long EditValue above zero is looked up. A null or any other type keeps the
            // 零售价.
            if (lueCustomer.EditValue is long)
            {
                long nCustomer = (long)lueCustomer.EditValue;
                if (nCustomer > 0)
                {
                    CustomerInfo ai = (CustomerInfo)DataCRUD.GetCustomerInfo(nCustomer, "");
                    // Any positive 使用批发价 switches the price to 批发价.
                    if (ai.使用批发价 > 0)
                    {
                        dPrice = m_curGoods.批发价;
                    }
                }
            }

            calcPrice.EditValue = dPrice;
        }

        void InitHelpKey()
        {
            HelpManager.Instance.Add(this, HelpType.单品销售);
            HelpManager.Instance.AddClick(this.lblHelp, HelpType.单品销售);
            this.lblHelp.BringToFront();
            this.txtGoodsNo.BringToFront();
        }

        void txtGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            XtraMessageBox.Show(Language.GetValue("POS销售单_4"));
        }

        void txtCash_EditValueChanged(object sender, EventArgs e)
        {
            CalcCharge();
        }

        void txtChange_KeyDown(object sender, KeyEventArgs e)
        {
            // The keypad minus key acts as the debt button.
            if (e.KeyCode == Keys.Subtract)
            {
                this.btnDebt.PerformClick();
            }
        }

        void btnDebt_Click(object sender, EventArgs e)
        {
            // The click does anything only when m_dcDue is negative and a customer is chosen.
            if (m_dcDue >= 0)
            {
                return;
            }

            if (lueCustomer.EditValue == null)
            {
                return;
            }

            double dDebt = 0;
            double.TryParse(txtChange.Text.Trim(), out dDebt);

            // This toggles. A nonzero amount is cleared to 0.00, while zero or unparsable text
            // becomes cash minus due; cash 0 and due -20 gives 20.00.
            if (dDebt != 0)
            {
                txtChange.Text = 0.ToString("0.00");
            }
            else
            {
                double dRealTotal = 0;
                double.TryParse(txtCash.Text.Trim(), out dRealTotal);
                txtChange.Text = (dRealTotal - m_dcDue).ToString("0.00");
            }

            // The label is set in both branches.
            lblChange.Text = Language.GetValue("POS销售单_挂账");
        }

        // 自动结算
        bool CalcCharge()
        {
            double dRealTotal = 0;
            if (double.TryParse(txtCash.Text.Trim(), out dRealTotal) == false)
            {
                return false;
            }

            // Cash received is also rounded to a whole unit and, while the box is not being typed
            // into, written back, so 10.6 shows as 11.00. Text that does not parse leaves the
            // stored cash and the result box unchanged and returns false.
            m_dcCash = Math.Round(dRealTotal);
            // Skipping the write-back while the box has focus keeps typed text from being replaced
            // mid-entry. Math.Round rounds halves to even, so 10.5 becomes 10 and 11.5 becomes 12.
            if (!txtCash.Focused)
            {
                txtCash.Text = m_dcCash.ToString("0.00");
            }

            // Equal amounts take this branch and show 0.00. Due 8 with cash 10 gives 2.00, while
            // due 8 with cash 5 goes to the other branch and gives 3.00.
            if (m_dcCash >= m_dcDue)
            {
                if (lblChange.Text != Language.GetValue("POS销售单_找零"))
                {
                    lblChange.Text = Language.GetValue("POS销售单_找零");
                }
                txtChange.Text = (m_dcCash - m_dcDue).ToString("0.00");
            }
            else
            {
                if (lblChange.Text != Language.GetValue("POS销售单_欠款"))
                {
                    lblChange.Text = Language.GetValue("POS销售单_欠款");
                }
                txtChange.Text = (m_dcDue - m_dcCash).ToString("0.00");
            }

            return true;
        }

        void dlgSale_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key code is written to the console before it is handled.
            Console.WriteLine(e.KeyCode);
            Keys key = e.KeyCode;

            // Return is left to other handlers and takes no action here.
            if (key == Keys.Return)
            {
                return;
            }

            if (key == Keys.Escape)
            {
                this.Close();
                return;
            }

            switch (key)
            {
                case Keys.F2:
                    this.txtGoodsNo.Focus();
                    break;
                case Keys.F3:
                    // This fills cash with exactly the due amount, and the txtCash change event
                    // then reruns CalcCharge, so change shows 0.00.
                    this.txtCash.Text = m_dcDue.ToString("0.00");
                    this.txtCash.Focus();
                    break;
                case Keys.F4:
                    this.btnSaveSale.PerformClick();
                    break;
                case Keys.F5:
                    // The discount dialog works on quantity × price and gives the amount due.
                    if (dlgDisaccount.Show((double)(this.calcCount.Value * this.calcPrice.Value), 100, true))
                    {
                        this.txtDue.Text = dlgDisaccount.m_dcRealMoney.ToString("0.00");
                        // The leave handler is called directly with txtDue as sender, as though
                        // the box had been left after the discount.
                        OnDueLeave(this.txtDue, EventArgs.Empty);
                    }
                    break;
                case Keys.F8:
                    // This starts the system calculator as a separate process.
                    System.Diagnostics.Process.Start("calc");
                    break;
                case Keys.F9:
                    this.Print();
                    break;
            }
        }

        public bool ShowGoodsInfo(long nID, string strInput, bool bByNo)
        {
            // Clearing this first means every failing path leaves no current goods.
            m_curGoods = null;
            GoodsInfo GoodsInfo = (GoodsInfo)DataCRUD.GetGoodsInfo(strInput, nID);

            if (GoodsInfo == null)
            {
                // A failed lookup by ID returns silently, with no query dialog and no error text.
                if (bByNo == false)
                {
                    return false;
                }

                // A second try through the query dialog happens only when SysCfg.m_bPosQueryGoods
                // is set and the input is nonempty. An empty result from the dialog skips the new
                // lookup.
                if (zalbeVo.Data.SysCfg.m_bPosQueryGoods && strInput != "")
                {
                    string strNo = dlgGoodsQuery.Show(strInput);
                    if (strNo != "")
                    {
                        GoodsInfo = (GoodsInfo)DataCRUD.GetGoodsInfo(strNo, 0);
                    }
                }

                if (GoodsInfo == null)
                {
                    this.txtGoodsNo.ErrorText = Language.GetValue("POS销售单_商品不存在") + strInput;
                    this.txtGoodsNo.Text = "";
                    this.txtGoodsNo.Focus();
                    return false;
                }

                // The typed input is replaced by the found goods' 编号.
                this.txtGoodsNo.Text = GoodsInfo.编号;
            }

            this.lblSpec.Text = GoodsInfo.规格;
            this.lblArticleNo.Text = GoodsInfo.货号;

            // A search by number syncs the lookup editor, and a search by ID syncs the number box.
            if (bByNo)
            {
                this.lueGoods.EditValue = GoodsInfo.GoodsID;
            }
            else
            {
                this.txtGoodsNo.Text = GoodsInfo.编号;
            }

            // The price always starts from 零售价 here.
            this.calcPrice.Value = (decimal)GoodsInfo.零售价;
            // Cost falls back to 进价 when 库存均价 is zero.
            m_dcCost = GoodsInfo.库存均价 != 0 ? GoodsInfo.库存均价 : GoodsInfo.进价;
            ShowLibNegMsg(GoodsInfo.GoodsID, GoodsInfo.编号, (double)this.calcCount.Value);
            // This is assigned last, so only a successful call leaves it set.
            m_curGoods = GoodsInfo;
            return true;
        }

        void CalcRealNeed()
        {
            // Decimal rounding also rounds halves to even. 3 × 2.50 = 7.50 becomes 8, and 2 × 1.25
            // = 2.50 becomes 2.
            m_dcDue = (double)Math.Round(this.calcCount.Value * this.calcPrice.Value);
            this.txtDue.Text = m_dcDue.ToString("0.00");
            // Change is recomputed against the new due amount before the amount display is
            // refreshed.
            CalcCharge();
            ShowAmount();
        }
    }
}
