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
            // Ids of zero or less open the dialog for a new sale.
            if (nEditID > 0)
            {
                dlg.SetEditID(nEditID);
            }
            return dlg.ShowDialog(Form.ActiveForm) == DialogResult.OK;
        }

        void dlgSale_Load(object sender, EventArgs e)
        {
            DevGridLookUpEditListInstance.GoodsQuery(this.scjVzRcPnM);
            this.scjVzRcPnM.EditValueChanged += OnGoodsChanged;
            DevGridLookUpEditListInstance.CompanyQuery(this.PgenIRmcur, true, true, true, false);
            this.PgenIRmcur.EditValueChanged += Customer_EditValueChanged;
            // 加入快捷键
            InitHelpKey();
            //加入全局事件
            this.KeyDown += dlgSale_KeyDown;
            this.Dkjnnbu4cN.EditValueChanged += RealTotal_Changed;
            this.gh1VcNFPFA.ButtonClick += BuildNo_ButtonClick;
            this.DbQnCPAlAa.KeyDown += Left_KeyDown;
            this.jJTnJXgRua.Click += btnDebt_Click;
            this.dprVm1y7Ge.DoubleClick += uyHVqBDEpM;
            ShowSerialNo();

            if (m_bIsEdit)
            {
                // 编辑
                wpjn1CTt0t = (SaleInfo)DataCRUD.GetSaleInfo(m_nEditID);

                this.dprVm1y7Ge.Text = wpjn1CTt0t.流水号;
                this.gh1VcNFPFA.Text = wpjn1CTt0t.编号;
                this.h75VxYyfML.Value = (decimal)wpjn1CTt0t.数量;
                this.PgenIRmcur.EditValue = wpjn1CTt0t.CustomerID;
                this.akoV95AYi3.Text = wpjn1CTt0t.备注;

                // The flag is cleared while the saved item is loaded and set again afterwards, so
                // the load can be told apart from a user change.
                WMcnjwFMxX = false;
                ShowGoodsInfo(0, this.gh1VcNFPFA.Text.Trim(), true);
                WMcnjwFMxX = true;

                // Price, cash and the result box are set after ShowGoodsInfo, because that call
                // resets the price to the retail price and the saved figures must win.
                this.qXAVir1NGJ.Value = (decimal)wpjn1CTt0t.优惠价;
                this.Dkjnnbu4cN.Text = wpjn1CTt0t.收款额.ToString("0.00");
                this.DbQnCPAlAa.Text = wpjn1CTt0t.尚欠额.ToString("0.00");

                // 编辑相关
                qCBnld1duO = wpjn1CTt0t.应收额;
                hYvnAGiiwU = wpjn1CTt0t.收款额;

                // 加入库存量
                ShowLibCount(wpjn1CTt0t.GoodsID);

                this.B48nRHHa5c.Text = Language.GetValue("POS销售单_修改");
            }

            CalcRealNeed();
            CalcCharge();
            AeZnTkSQXs = true;
        }

        void Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (h5unSHcuQ2 == null)
            {
                return;
            }

            double dPrice = h5unSHcuQ2.零售价;

            if (PgenIRmcur.EditValue is long)
            {
                long nCustomer = (long)PgenIRmcur.EditValue;
                if (nCustomer > 0)
                {
                    CustomerInfo ai = (CustomerInfo)DataCRUD.GetCustomerInfo(nCustomer, "");
                    // A customer flagged for wholesale prices gets the wholesale price. No
                    // customer, or an id of zero or less, keeps the retail price.
                    if (ai.使用批发价 > 0)
                    {
                        dPrice = h5unSHcuQ2.批发价;
                    }
                }
            }

            qXAVir1NGJ.EditValue = dPrice;
        }

        void InitHelpKey()
        {
            HelpManager.Instance.Add(this, HelpType.单品销售);
            HelpManager.Instance.AddClick(this.yWHV5cwljl, HelpType.单品销售);
            this.yWHV5cwljl.BringToFront();
            this.gh1VcNFPFA.BringToFront();
        }

        void BuildNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            XtraMessageBox.Show(Language.GetValue("POS销售单_4"));
        }

        void RealTotal_Changed(object sender, EventArgs e)
        {
            CalcCharge();
        }

        void Left_KeyDown(object sender, KeyEventArgs e)
        {
            // The numeric keypad minus key triggers the debt button.
            if (e.KeyCode == Keys.Subtract)
            {
                this.jJTnJXgRua.PerformClick();
            }
        }

        void btnDebt_Click(object sender, EventArgs e)
        {
            // Only acts when the amount due is negative, and only when a customer is chosen. A
            // non-zero value is cleared to 0.00; a zero value becomes cash minus amount due, e.g.
            // 0 − (−20) = 20.00.
            if (qCBnld1duO >= 0)
            {
                return;
            }

            if (PgenIRmcur.EditValue == null)
            {
                return;
            }

            double dDebt = 0;
            double.TryParse(DbQnCPAlAa.Text.Trim(), out dDebt);

            if (dDebt != 0)
            {
                DbQnCPAlAa.Text = 0.ToString("0.00");
            }
            else
            {
                double dRealTotal = 0;
                double.TryParse(Dkjnnbu4cN.Text.Trim(), out dRealTotal);
                DbQnCPAlAa.Text = (dRealTotal - qCBnld1duO).ToString("0.00");
            }

            QENngHaXMg.Text = Language.GetValue("POS销售单_挂账");
        }

        // 自动结算
        bool CalcCharge()
        {
            double dRealTotal = 0;
            if (double.TryParse(Dkjnnbu4cN.Text.Trim(), out dRealTotal) == false)
            {
                return false;
            }

            // Cash received is also rounded to a whole unit and, while the box is not being typed
            // into, written back, so 10.6 shows as 11.00. Text that does not parse leaves the
            // stored cash and the result box unchanged and returns false.
            hYvnAGiiwU = Math.Round(dRealTotal);
            if (!Dkjnnbu4cN.Focused)
            {
                Dkjnnbu4cN.Text = hYvnAGiiwU.ToString("0.00");
            }

            // Cash equal to or above the amount due shows change; below it shows debt. The result
            // box always holds a non-negative difference, and the label tells which case it is.
            if (hYvnAGiiwU >= qCBnld1duO)
            {
                if (QENngHaXMg.Text != Language.GetValue("POS销售单_找零"))
                {
                    QENngHaXMg.Text = Language.GetValue("POS销售单_找零");
                }
                DbQnCPAlAa.Text = (hYvnAGiiwU - qCBnld1duO).ToString("0.00");
            }
            else
            {
                if (QENngHaXMg.Text != Language.GetValue("POS销售单_欠款"))
                {
                    QENngHaXMg.Text = Language.GetValue("POS销售单_欠款");
                }
                DbQnCPAlAa.Text = (qCBnld1duO - hYvnAGiiwU).ToString("0.00");
            }

            return true;
        }

        void dlgSale_KeyDown(object sender, KeyEventArgs e)
        {
            Console.WriteLine(e.KeyCode);
            Keys key = e.KeyCode;

            // Return is ignored here and passes on to the focused control.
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
                    this.gh1VcNFPFA.Focus();
                    break;
                case Keys.F3:
                    // F3 fills in exact payment, equal to the amount due.
                    this.Dkjnnbu4cN.Text = qCBnld1duO.ToString("0.00");
                    this.Dkjnnbu4cN.Focus();
                    break;
                case Keys.F4:
                    this.B48nRHHa5c.PerformClick();
                    break;
                case Keys.F5:
                    // The discount dialog works on quantity × price and gives the amount due.
                    if (dlgDisaccount.Show((double)(this.h75VxYyfML.Value * this.qXAVir1NGJ.Value), 100, true))
                    {
                        this.nY8nDA0fdQ.Text = dlgDisaccount.m_dcRealMoney.ToString("0.00");
                        Ss3V76AMMO(this.nY8nDA0fdQ, EventArgs.Empty);
                    }
                    break;
                case Keys.F8:
                    System.Diagnostics.Process.Start("calc");
                    break;
                case Keys.F9:
                    this.Print();
                    break;
            }
        }

        public bool ShowGoodsInfo(long nID, string strInput, bool bByNo)
        {
            // The current item is cleared first, so on failure no stale item stays in place for
            // the price lookup in Customer_EditValueChanged.
            h5unSHcuQ2 = null;
            GoodsInfo GoodsInfo = (GoodsInfo)DataCRUD.GetGoodsInfo(strInput, nID);

            if (GoodsInfo == null)
            {
                if (bByNo == false)
                {
                    return false;
                }

                // A code with no match may go through the goods query, but only when the POS query
                // setting allows it and the input qualifies. An empty result from the query means
                // no match.
                if (zalbeVo.Data.SysCfg.m_bPosQueryGoods && strInput != "")
                {
                    string strNo = dlgGoodsQuery.Show(strInput);
                    if (strNo != "")
                    {
                        GoodsInfo = (GoodsInfo)DataCRUD.GetGoodsInfo(strNo, 0);
                    }
                }

                // If nothing is found, the error names the input, the code box is cleared and gets
                // focus for re-entry.
                if (GoodsInfo == null)
                {
                    this.gh1VcNFPFA.ErrorText = Language.GetValue("POS销售单_商品不存在") + strInput;
                    this.gh1VcNFPFA.Text = "";
                    this.gh1VcNFPFA.Focus();
                    return false;
                }

                this.gh1VcNFPFA.Text = GoodsInfo.编号;
            }

            this.RmKVWmYjBa.Text = GoodsInfo.规格;
            this.N7sVhRX4ro.Text = GoodsInfo.货号;

            if (bByNo)
            {
                this.scjVzRcPnM.EditValue = GoodsInfo.GoodsID;
            }
            else
            {
                this.gh1VcNFPFA.Text = GoodsInfo.编号;
            }

            this.qXAVir1NGJ.Value = (decimal)GoodsInfo.零售价;
            // Cost falls back to the purchase price when the stock average price is zero.
            zbynMrAj9i = GoodsInfo.库存均价 != 0 ? GoodsInfo.库存均价 : GoodsInfo.进价;
            ShowLibNegMsg(GoodsInfo.GoodsID, GoodsInfo.编号, (double)this.h75VxYyfML.Value);
            h5unSHcuQ2 = GoodsInfo;
            return true;
        }

        void CalcRealNeed()
        {
            // Amount due is quantity times unit price, rounded to a whole unit by decimal
            // Math.Round (banker's rounding): 3 × 2.50 = 7.50 becomes 8, while 2.5 becomes 2.
            // CalcCharge is then rerun so change or debt follows the new total.
            qCBnld1duO = (double)Math.Round(this.h75VxYyfML.Value * this.qXAVir1NGJ.Value);
            this.nY8nDA0fdQ.Text = qCBnld1duO.ToString("0.00");
            CalcCharge();
            ShowAmount();
        }
    }
}
