/*
 * Validates the goods-out dialog, keeps its fields in step while the user edits, and collects its
 * entries into a GoodsOutInfo. Typing a code or picking a goods row calls LoadGoods, which fills
 * the descriptive fields and prices from DataCRUD and stores the stock quantity in lbStock.Tag for
 * RecalcCount. The quantity, price, amount and payment handlers chain recalculations; several act
 * only while their own editor has focus, so values set by code don't cascade. ShowBillNo must run
 * before GetInfo, which reads the bill number that ShowBillNo stores.
 */
using System;
using System.Linq;
using ZalneNex;
using zalbeVo.Data.Model;
using ZalneNex.Dev;
using zalbeVo.Data;
using DevExpress.XtraEditors;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsOut : zalbeVo.Temp.dlgBaseAddEdit
    {
        protected bool CheckInput()
        {
            if (IsEmpty(txtCode, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30576)))
                return false;

            if (IsNotSelected(lookupGoods,"请选择一个货物！"))
                return false;

            // A supplier is required only when calcProfit, the unpaid part kept by the amount
            // handlers, is positive.
            if (calcProfit.Value > 0 && IsEmpty(cbSupplier, "请输入“供应商”！"))
                return false;

            return true;
        }

        protected GoodsOutInfo GetInfo()
        {
            GoodsOutInfo rs = new GoodsOutInfo();
            rs.日期 = (DateTime)date.EditValue;
            rs.单据编号 = m_sBillNo;
            rs.GoodsID = (long)lookupGoods.EditValue;
            rs.数量 = (double)Math.Round(calcCount.Value, 3); 
            rs.出库类别 = cbOutType.Text.Trim();
            rs.供应商 = cbSupplier.Text.Trim();
            // Prices and money are rounded to whole units with Math.Round's default to-even rule,
            // while quantity keeps three decimals: a quantity of 2.5 at 10.4 gives a price of 10
            // and an amount of 25.
            rs.出库价 = (double)Math.Round(calcOutPrice.Value); 
            rs.库存价 = (double)Math.Round(calcStockPrice.Value); 
            rs.库存金额 = Math.Round(rs.库存价 * rs.数量); 
            rs.金额 = Math.Round(rs.出库价 * rs.数量); 
            rs.备注 = memoRemark.Text.Trim(); 
            rs.付款 = (double)Math.Round(calcPay.Value); 
            rs.尚欠 = rs.金额 - rs.付款;
            rs.操作员 = DataUser.CurrentUser.姓名;
            rs.ID = m_nEditID;

            // SupplierID is set only when the text matches a list item; free text that matches no
            // item leaves the default ID.
            if (rs.供应商 != "" && cbSupplier.SelectedItem is ItemKeyValue<long, string>)
            {
                ItemKeyValue<long, string> pv = (ItemKeyValue<long, string>)cbSupplier.SelectedItem;
                rs.SupplierID = pv.Key;
            }
            return rs;
        }

        private void ShowBillNo()
        {
            string sb;
            if (m_bIsEdit)
            {
                sb = version.单据编号;
            }
            else
            {
                // New bills get the next flow number for the chosen date; edits keep the stored
                // number.
                sb = (string)DataCRUD.GetNewFlowNo_GoodsOut((DateTime)date.EditValue);
            }
            labelControl20.Text = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(109348), sb);
            m_sBillNo = sb;
        }

        private void OnCodeChanged(object sender, EventArgs e)
        {
            if (!disOkDialogClick)
            {
                return;
            }
            if (m_bIsEdit)
            {
                return;
            }
            // The flag is cleared during the load so that a txtCode change raised by the load
            // itself doesn't start another load.
            if (m_bAutoFill)
            {
                m_bAutoFill = false;
                LoadGoods(true);
                m_bAutoFill = true;
            }
        }

        private void LoadGoods(bool byCode)
        {
            string code = "";
            long goodsId = 0L;
            if (byCode)
            {
                code = txtCode.Text.Trim();
            }
            else
            {
                goodsId = (long)lookupGoods.EditValue;
            }
            GoodsInfo info = null;
            // With neither a code nor an ID, no lookup is made and the else branch clears every
            // field.
            if (code != "" || goodsId > 0L)
            {
                info = DataCRUD.GetGoodsInfo(code, goodsId);
            }
            if (info != null)
            {
                // Whichever control drove the load is left alone and the other is synced to the
                // found goods.
                if (byCode)
                {
                    lookupGoods.EditValue = info.GoodsID;
                }
                else
                {
                    txtCode.Text = info.编号;
                }
                txtHuohao.Text = info.货号;
                cbRules.Text = info.规格;
                cbType.Text = info.类别;
                cbSupplier.Text = info.供应商;
                memoRemark.Text = info.备注;
                // The stock price takes the higher of purchase and average price, for example 12
                // over 10.
                calcStockPrice.Value = (decimal)Math.Max((double)info.进价, (double)info.库存均价);
                calcOutPrice.Value = (decimal)(double)info.库存均价;
                lbStock.Tag = info.库存数量;
                RecalcCount();
            }
            else
            {
                if (byCode)
                {
                    lookupGoods.EditValue = null;
                }
                else
                {
                    txtCode.Text = "";
                }
                txtHuohao.Text = "";
                cbRules.Text = "";
                cbType.Text = "";
                cbSupplier.Text = "";
                memoRemark.Text = "";
                calcStockPrice.Value = new decimal(0);
                calcOutPrice.Value = new decimal(0);
                lbStock.Tag = 0d;
                RecalcCount();
            }
        }

        private void OnPriceChanged(object sender, EventArgs e)
        {
            // Only the user's typing counts, so the price that LoadGoods sets leaves the amount
            // alone.
            if (!calcOutPrice.Focused)
            {
                return;
            }
            // For example, 3 × 12.5 = 37.5, which rounds to 38.
            calcCostTotal.Value = Math.Round(calcCount.Value * calcOutPrice.Value);
        }

        private void OnQuantityChanged(object sender, EventArgs e)
        {
            // Work is done only when IsRounded(calcCount, 3) returns true.
            if (IsRounded(calcCount, 3))
            {
                calcCostTotal.Value = Math.Round(calcCount.Value * calcOutPrice.Value);
                RecalcCount();
            }
        }

        private void OnAmountChanged(object sender, EventArgs e)
        {
            // Once a payment has been entered, the debt follows every change of the amount.
            if (calcPay.Value != 0 || calcProfit.Value != 0)
            {
                calcProfit.Value = calcCostTotal.Value - calcPay.Value;
            }
            // Typing the amount directly sets the payment equal to it, so 100 gives a payment of
            // 100 and a debt of 0.
            if (!calcCostTotal.Focused)
            {
                return;
            }
            calcPay.Value = calcCostTotal.Value;
            calcProfit.Value = calcCostTotal.Value - calcPay.Value;
        }

        private void OnPaidChanged(object sender, EventArgs e)
        {
            if (!calcPay.Focused)
            {
                return;
            }
            // For example, an amount of 100 with 60 paid leaves 40.
            calcProfit.Value = calcCostTotal.Value - calcPay.Value;
        }

        public void RecalcCount()
        {
            double num = 0d;
            // Any Tag that is not a boxed double counts as zero stock, so 50 in stock with 3
            // entered shows 47.
            if (lbStock.Tag is double)
            {
                num = (double)lbStock.Tag;
            }
            lbStock.Text = (num - (double)calcCount.Value).ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(10032));
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, before the base
            // class cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
