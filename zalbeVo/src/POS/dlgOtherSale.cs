/*
 * Dialog for entering or editing an "other" sale. Show builds it, passes a positive edit ID
 * through, and reports whether it closed with OK. On load it fills the goods, type, brand and
 * customer pickers, wires the key and click handlers, and, when m_bIsEdit is set, copies the
 * stored sale into the controls. CalcTotal turns count × price into m_dcTotal, then
 * CalculateChangePay compares it with the received text to show change or the amount owed.
 * m_dcTotal and m_dcReceived are shared state read by the shortcut keys, the pay-back button and
 * the change calculation.
 */
using System;

using System.Windows.Forms;




using System.Data;





using DevExpress.XtraBars;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;



using DevExpress.XtraGrid;

using DevExpress.XtraGrid.Views;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraReports;

using DevExpress.XtraReports.UI;

using DevExpress.XtraCharts;

using ZalneNex;

using ZalneNex.Utility;

using zalbeVo;

using zalbeVo.Data;

using zalbeVo.POS.Print;

using ZalneNex.Dev.TempInstance;

namespace zalbeVo.POS

{
    /// <summary>

    /// 其他销售编辑

    /// </summary>

    public partial class dlgOtherSale : Temp.dlgBaseAddEdit

    {
        public static bool Show(long nEditID)
        {
            dlgOtherSale dlg = new dlgOtherSale();
            // Only positive IDs are stored, so zero or a negative ID leaves m_nEditID unchanged.
            if (nEditID > 0)
            {
                dlg.m_nEditID = nEditID;
            }
            return dlg.ShowDialog() == DialogResult.OK;
        }

        private void dlgOtherSale_Load(object sender, EventArgs e)
        {
            DevGridLookUpEditListInstance.OtherGoodsQuery(lueGoods);
            ThisPublic.InitOtherSaleTypeComboInfo(cboType);
            ThisPublic.InitOtherSaleBrandComboInfo(cboBrand);
            DevGridLookUpEditListInstance.CompanyQuery(lueCustomer, true, true, true, false);
            InitHelp();
            // These handlers are attached here at load time, before the edit values are filled in,
            // so the received-money TextChanged handler fires as the stored amounts are written.
            this.KeyDown += new KeyEventHandler(dlgOtherSale_KeyDown);
            txtReceiveMoney.TextChanged += new EventHandler(txtReceiveMoney_TextChanged);
            txtReturnMoney.KeyDown += new KeyEventHandler(txtReturnMoney_KeyDown);
            btnPayBack.Click += new EventHandler(btnPayBack_Click);
            lblSerialNo.Click += new EventHandler(lblSerialNo_Click);
            WriteRecordDate();
            if (m_bIsEdit)
            {
                // Each stored field is copied into its control; m_dcTotal taken from 销售额 is
                // overwritten by the CalcTotal call after this block.
                m_editSale = ( Data.Model.SaleInfo )DataCRUD.GetOtherSaleInfo( m_nEditID );
                lblSerialNo.Text = m_editSale.流水号;
                btnOk.Text = "修改";
                lueGoods.EditValue = m_editSale.品名;
                calcCost.Value = (decimal)(m_editSale.成本价);
                calcPrice.Value = (decimal)m_editSale.零售价;
                calcCount.Value = (decimal)m_editSale.数量;
                txtReceiveMoney.Text = m_editSale.收款额.ToString("0.00");
                txtReturnMoney.Text = m_editSale.尚欠额.ToString("0.00");
                lueCustomer.EditValue = m_editSale.CustomerID;
                txtMemo.Text = m_editSale.备注;
                cboType.Text = m_editSale.销售类别;
                cboBrand.Text = m_editSale.品牌;
                m_dcTotal = m_editSale.销售额;
                m_dcReceived = m_editSale.收款额;
            }
            // This runs in both modes, so an edited sale's total is always recomputed as rounded
            // count × price rather than kept as stored.
            CalcTotal();
            CalculateChangePay();
        }

        /// <summary>
        /// 初始化帮助信息
        /// </summary>
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.其他销售);
            HelpManager.Instance.AddClick(lblHelp, HelpType.其他销售);
            lblHelp.BringToFront();
        }

        private void btnGoodsHelpClick(object sender, ButtonPressedEventArgs e)
        {
            //显示帮助信息
            HelpManager.Instance.ShowHelp(this, HelpType.其他销售);
        }

        private void ReceiveMoney_Changed(object sender, EventArgs e)
        {
            CalculateChangePay();
        }

        private void dlgOtherSale_KeyDown(object sender, KeyEventArgs e)
        {
            Console.WriteLine(e.KeyCode);
            Keys key = e.KeyCode;
            // Enter returns early and triggers none of the shortcuts below.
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
                case Keys.F3:
                    // F3 treats the sale as paid in full; for a total of 25 the box shows "25.00",
                    // and its TextChanged handler then sets the change to 0.00.
                    txtReceiveMoney.Text = m_dcTotal.ToString("0.00");
                    txtReceiveMoney.Focus();
                    break;
                case Keys.F4:
                    btnOk.PerformClick();
                    break;
                case Keys.F9:
                    this.Print();
                    break;
            }
           
        }

        /// <summary>
        /// 显示商品信息
        /// strInput     查找的内容
        /// bByNo        是否按商品编译查找
        /// </summary>
        public bool ShowGoodsInfo(long nID, string strInput, bool bByNo)
        {
            zalbeVo.Data.Model.GoodsInfo goods = ( zalbeVo.Data.Model.GoodsInfo )DataCRUD.GetGoodsInfo( strInput, nID );
            if (goods == null)
            {
                // Fallback lookup, used only for number searches when SysCfg.m_bPosQueryGoods is
                // on and the input parses as a number; it retries with the trimmed text and ID 0.
                if (bByNo && SysCfg.m_bPosQueryGoods && double.TryParse(strInput, out double dNumber))
                {
                    strInput = strInput.Trim();
                    if (strInput != "")
                    {
                        goods = ( zalbeVo.Data.Model.GoodsInfo )DataCRUD.GetGoodsInfo( strInput, 0 );
                    }
                }
                if (goods == null)
                {
                    return false;
                }
            }
            
            if (bByNo)
            {
                // Only number searches change the selected goods, but every successful lookup
                // replaces the price with the goods' retail price.
                lueGoods.EditValue = goods.GoodsID;
            }
            this.calcPrice.Value = (decimal)goods.零售价;
            return true;
        }

        /// <summary>
        /// 计算销售额
        /// </summary>
        private void CalcTotal()
        {
            // Decimal Math.Round rounds to a whole number with ties to even: count 3 at 2.5 gives
            // 7.5, which becomes 8, while count 1 at 2.5 becomes 2.
            m_dcTotal = (double)Math.Round(calcCount.Value * calcPrice.Value);
            txtTotal.Text = m_dcTotal.ToString("0.00");
            CalculateChangePay();
            UpdateTotalInfo();
        }

        private void UpdateTotalInfo()
        {
			// The double is joined with default formatting, so 8 shows as "合计:8", not "8.00".
			lblTotal.Text = "合计:" + m_dcTotal;
            lblCount.Text = "数量" + calcCount.Value;
            SendToDisplay();
        }

        private void SendToDisplay()
        {
            double price = (double)calcPrice.Value;
            // The display receives the unit price and the total together under the 总计 command.
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.总计, new object[] { price, m_dcTotal });
        }

        private void CalcPriceFromTotal()
        {
            // This guard stops a division by zero; otherwise, for a total of 10 and a count of 4,
            // 2.5 rounds to 2.
            if (0 == calcCount.Value)
            {
                return;
            }
            calcPrice.Value = Math.Round((decimal)m_dcTotal / calcCount.Value);
        }

        private void txtReceiveMoney_TextChanged(object sender, EventArgs e)
        {
            CalculateChangePay();
        }
         
        private void txtReturnMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Subtract) //退
            {
                btnPayBack.PerformClick();
            }
        }

        private void btnPayBack_Click(object sender, EventArgs e)
        {
            // Pay-back acts only on a negative total, such as a return, and only when a customer
            // is chosen.
            if (m_dcTotal >= 0)
            {
                return;
            }
            if (lueCustomer.EditValue == null)
            {
                return;
            }
            double dTemp = 0;
            double.TryParse(txtReturnMoney.Text.Trim(), out dTemp);
            // This works as a toggle: a non-zero return box is cleared to 0.00, and otherwise it
            // is set to received minus total, so received 0 with a total of -30 gives 30.00.
            if (dTemp != 0)
            {
                txtReturnMoney.Text = 0.ToString("0.00");
                lblChange.Text = "余额";
                return;
            }
            dTemp = 0;
            double.TryParse(txtReceiveMoney.Text.Trim(), out dTemp);
            txtReturnMoney.Text = (dTemp - m_dcTotal).ToString("0.00");
            lblChange.Text = "余额";
        }

        private bool CalculateChangePay()
        {
            double dRecv;
            // Text that cannot be parsed leaves the state and labels unchanged and returns false.
            if (!double.TryParse(txtReceiveMoney.Text.Trim(), out dRecv))
            {
                return false;
            }
            m_dcReceived = dRecv;
            // While the box is not being typed into, the text is written back. This fires
            // TextChanged, which calls this method again. The second pass then finds the same
            // value, so the repeat stops.
            if (!txtReceiveMoney.Focused)
            {
                txtReceiveMoney.Text = m_dcReceived.ToString("0.00");
            }
            // For a total of 25, receiving 30 shows 找零 5.00 and receiving 20 shows 尚欠 5.00; the
            // label is written only when it differs.
            if (m_dcReceived >= m_dcTotal)
            {
                if (lblChange.Text != "找零")
                {
                    lblChange.Text = "找零";
                }
                txtReturnMoney.Text = (m_dcReceived - m_dcTotal).ToString("0.00");
            }
            else//收款金额小于总额
            {
                if (lblChange.Text != "尚欠")
                {
                    lblChange.Text = "尚欠";
                }
                txtReturnMoney.Text = (m_dcTotal - m_dcReceived).ToString("0.00");
            }
            return true;
        }

    }

 

}
