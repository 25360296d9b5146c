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
        /// <summary>
        /// Opens the dialog modally and returns true only when it closes with OK. An ID of zero or
        /// less leaves m_nEditID at its default, so the dialog opens for a new sale.
        /// </summary>
        public static bool Show(long nEditID)
        {
            dlgOtherSale dlg = new dlgOtherSale();
            if (nEditID > 0)
            {
                dlg.m_nEditID = nEditID;
            }
            return dlg.ShowDialog() == DialogResult.OK;
        }

        private void dlgGoodsInfoAddEdit_Load(object sender, EventArgs e)
        {
            DevGridLookUpEditListInstance.OtherGoodsQuery(INiipfnrAQ);
            ThisPublic.InitOtherSaleTypeComboInfo(Esmwa7YCfn);
            ThisPublic.InitOtherSaleBrandComboInfo(U6rwnJkjV2);
            DevGridLookUpEditListInstance.CompanyQuery(AP4wvEGZQ6, true, true, true, false);
            InitHelp();
            this.KeyDown += new KeyEventHandler(dlgGoodsInfoAddEdit_KeyDown);
            todiXnewPR.TextChanged += new EventHandler(txtReceiveMoney_TextChanged);
            CjsiWBnCUe.KeyDown += new KeyEventHandler(txtReturnMoney_KeyDown);
            gkMwVg47UU.Click += new EventHandler(btnPayBack_Click);
            ySJi0HPb1h.Click += new EventHandler(RecordDateChanged);
            WriteRecordDate();
            // In edit mode the stored sale is loaded into the controls. The stored total and
            // received amount are copied into the fields as well, so the recalculation below
            // starts from the saved values.
            if (m_bIsEdit)
            {
                vQPwe3sEVT = ( Data.Model.SaleInfo )DataCRUD.GetOtherSaleInfo( m_nEditID );
                ySJi0HPb1h.Text = vQPwe3sEVT.流水号;
                RbZi48Y0Ir.Text = "修改";
                INiipfnrAQ.EditValue = vQPwe3sEVT.品名;
                AbdwRxMAA2.Value = (decimal)(vQPwe3sEVT.成本价);
                U1eiN04hK1.Value = (decimal)vQPwe3sEVT.零售价;
                eN4iPmoN6h.Value = (decimal)vQPwe3sEVT.数量;
                todiXnewPR.Text = vQPwe3sEVT.收款额.ToString("0.00");
                CjsiWBnCUe.Text = vQPwe3sEVT.尚欠额.ToString("0.00");
                AP4wvEGZQ6.EditValue = vQPwe3sEVT.CustomerID;
                uXXiEkDa5f.Text = vQPwe3sEVT.备注;
                Esmwa7YCfn.Text = vQPwe3sEVT.销售类别;
                U6rwnJkjV2.Text = vQPwe3sEVT.品牌;
                WTUwDRe9gj = vQPwe3sEVT.销售额;
                zFVwgSbL8D = vQPwe3sEVT.收款额;
            }
            // This runs after the lists are bound and any stored sale is loaded. The total and the
            // change or amount owed are then worked out from what the controls now hold.
            CalcTotal();
            CalculateChangePay();
        }

        /// <summary>
        /// 初始化帮助信息
        /// </summary>
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.其他销售);
            HelpManager.Instance.AddClick(hO9irBgdmJ, HelpType.其他销售);
            hO9irBgdmJ.BringToFront();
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

        private void dlgGoodsInfoAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            Console.WriteLine(e.KeyCode);
            Keys key = e.KeyCode;
            // Return is ignored here, so the dialog's own key handler never acts on Enter.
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
                    // F3 fills the received amount with the exact total, which makes the change
                    // zero. For example, a total of 35 gives "35.00".
                    todiXnewPR.Text = WTUwDRe9gj.ToString("0.00");
                    todiXnewPR.Focus();
                    break;
                case Keys.F4:
                    RbZi48Y0Ir.PerformClick();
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
                INiipfnrAQ.EditValue = goods.GoodsID;
            }
            this.U1eiN04hK1.Value = (decimal)goods.零售价;
            return true;
        }

        /// <summary>
        /// 计算销售额
        /// </summary>
        private void CalcTotal()
        {
            // The total is rounded to a whole number using decimal banker's rounding. For example,
            // 3 × 2.50 = 7.50 rounds to 8, and 2.5 rounds to 2.
            WTUwDRe9gj = (double)Math.Round(eN4iPmoN6h.Value * U1eiN04hK1.Value);
            cS9ihLOASt.Text = WTUwDRe9gj.ToString("0.00");
            CalculateChangePay();
            UpdateTotalInfo();
        }

        private void UpdateTotalInfo()
        {
			ComiwUiIcS.Text = "合计:" + WTUwDRe9gj;
            V8pi2Yk9Ds.Text = "数量" + eN4iPmoN6h.Value;
            SendToDisplay();
        }

        private void SendToDisplay()
        {
            double price = (double)U1eiN04hK1.Value;
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.总计, new object[] { price, WTUwDRe9gj });
        }

        private void CalcPriceFromTotal()
        {
            // A zero quantity would divide by zero, so the price is left unchanged.
            if (0 == eN4iPmoN6h.Value)
            {
                return;
            }
            // The price is rounded to a whole number. For example, a total of 10 over a quantity
            // of 3 gives 3.
            U1eiN04hK1.Value = Math.Round((decimal)WTUwDRe9gj / eN4iPmoN6h.Value);
        }

        private void txtReceiveMoney_TextChanged(object sender, EventArgs e)
        {
            CalculateChangePay();
        }
         
        private void txtReturnMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Subtract) //退
            {
                gkMwVg47UU.PerformClick();
            }
        }

        private void btnPayBack_Click(object sender, EventArgs e)
        {
            // The refund path acts only on a negative total, and only when a customer is selected.
            if (WTUwDRe9gj >= 0)
            {
                return;
            }
            if (AP4wvEGZQ6.EditValue == null)
            {
                return;
            }
            double dTemp = 0;
            double.TryParse(CjsiWBnCUe.Text.Trim(), out dTemp);
            // Pressing the button once more while an amount is shown clears it back to 0.00. With
            // nothing shown, the amount is set to the received amount minus the total. For
            // example, 0 − (−20) = 20.00.
            if (dTemp != 0)
            {
                CjsiWBnCUe.Text = 0.ToString("0.00");
                eLfi8Tptxu.Text = "余额";
                return;
            }
            dTemp = 0;
            double.TryParse(todiXnewPR.Text.Trim(), out dTemp);
            CjsiWBnCUe.Text = (dTemp - WTUwDRe9gj).ToString("0.00");
            eLfi8Tptxu.Text = "余额";
        }

        private bool CalculateChangePay()
        {
            double dRecv;
            // Text that does not parse leaves the fields untouched and returns false.
            if (!double.TryParse(todiXnewPR.Text.Trim(), out dRecv))
            {
                return false;
            }
            zFVwgSbL8D = dRecv;
            // While the box is not being typed into, the text is written back. This fires
            // TextChanged, which calls this method again. The second pass then finds the same
            // value, so the repeat stops.
            if (!todiXnewPR.Focused)
            {
                todiXnewPR.Text = zFVwgSbL8D.ToString("0.00");
            }
            // A received amount equal to the total shows a change of 0.00, not an amount owed.
            if (zFVwgSbL8D >= WTUwDRe9gj)
            {
                // The label is only set when its text differs, so it is not rewritten on every
                // keystroke.
                if (eLfi8Tptxu.Text != "找零")
                {
                    eLfi8Tptxu.Text = "找零";
                }
                CjsiWBnCUe.Text = (zFVwgSbL8D - WTUwDRe9gj).ToString("0.00");
            }
            else//收款金额小于总额
            {
                if (eLfi8Tptxu.Text != "尚欠")
                {
                    eLfi8Tptxu.Text = "尚欠";
                }
                CjsiWBnCUe.Text = (WTUwDRe9gj - zFVwgSbL8D).ToString("0.00");
            }
            return true;
        }

    }

 

}
