using System;
using System.Windows.Forms;

namespace zalbeVo.Basic
{
    partial class dlgGoodsIn : zalbeVo.Temp.dlgBaseAddEdit
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadGoods(bool byCode)
        {
            string goodsCode = "";
            long goodsId = 0L;
            if (byCode)
            {
                goodsCode = txtGoodsCode.Text.Trim();
            }
            else
            {
                goodsId = (long)lueGoods.EditValue;
            }

            zalbeVo.Data.Model.GoodsInfo goods = GetGoodsInfo(goodsCode, goodsId);
            if (goods != null)
            {
                if (byCode)
                {
                    lueGoods.EditValue = goods.GoodsID;
                }
                else
                {
                    txtGoodsCode.Text = goods.编号;
                }
                txtItemNo.Text = goods.货号;
                txtUnit.Text = goods.单位;
                txtSpec.Text = goods.规格;
                txtCategory.Text = goods.类别;
                txtBrand.Text = goods.品牌;
                lueSupplier.EditValue = goods.SupplierID;
                memoRemark.Text = goods.备注;
                calcPriceIn.Value = Convert.ToDecimal((double)goods.进价);
                calcAmount.Value = Convert.ToDecimal(calcQuantity.Value * calcPriceIn.Value);
                calcPriceRetail.Value = Convert.ToDecimal((double)goods.零售价);
                calcPriceWholesale.Value = Convert.ToDecimal((double)goods.批发价);
                chkUseShelfLife.Checked = goods.使用保质期 > 0L;
                dateProduce.EditValue = goods.生产日期;
                calcShelfLife.Value = Convert.ToDecimal(goods.保质期);
                dateExpire.EditValue = goods.到期日期;
                txtBatchNo.Text = goods.生产批号;
                chkUseStockAlarm.Checked = goods.使用库存报警 > 0L;
                calcStockAlarm.Value = Convert.ToDecimal((double)goods.库存报警);
                txtStockCount.Text = goods.库存数量.ToString(StringTable.GetString(19244));
                return;
            }

            if (byCode)
            {
                lueGoods.EditValue = null;
            }
            else
            {
                txtGoodsCode.Text = "";
            }
            txtItemNo.Text = "";
            txtUnit.Text = "";
            txtSpec.Text = "";
            txtCategory.Text = "";
            txtBrand.Text = "";
            lueSupplier.EditValue = 0L;
            memoRemark.Text = "";
            calcPriceIn.Value = new decimal(0);
            calcAmount.Value = Convert.ToDecimal(calcQuantity.Value * calcPriceIn.Value);
            calcPriceRetail.Value = new decimal(0);
            calcPriceWholesale.Value = new decimal(0);
            chkUseShelfLife.Checked = false;
            dateProduce.EditValue = DateTime.Now;
            calcShelfLife.Value = new decimal(0);
            dateExpire.EditValue = DateTime.Now;
            txtBatchNo.Text = "";
            chkUseStockAlarm.Checked = false;
            calcStockAlarm.Value = new decimal(0);
            txtStockCount.Text = StringTable.GetString(30000);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void calcPriceIn_EditValueChanged(object sender, EventArgs e)
        {
            if (!calcPriceIn.Focused)
            {
                return;
            }
            calcAmount.Value = Convert.ToDecimal(calcQuantity.Value * calcPriceIn.Value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void calcQuantity_EditValueChanged(object sender, EventArgs e)
        {
            if (!CheckEditing(calcQuantity, 3))
            {
                return;
            }
            calcAmount.Value = Convert.ToDecimal(calcQuantity.Value * calcPriceIn.Value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void calcAmount_EditValueChanged(object sender, EventArgs e)
        {
            calcPayable.Value = calcAmount.Value - calcDiscount.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void calcDiscount_EditValueChanged(object sender, EventArgs e)
        {
            if (!calcDiscount.Focused)
            {
                return;
            }
            calcPayable.Value = calcAmount.Value - calcDiscount.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void calcPayable_EditValueChanged(object sender, EventArgs e)
        {
            if (!calcPayable.Focused)
            {
                return;
            }
            calcPaid.Value = calcPayable.Value;
            calcOwed.Value = calcPayable.Value - calcPaid.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void calcPaid_EditValueChanged(object sender, EventArgs e)
        {
            if (!calcPaid.Focused)
            {
                return;
            }
            calcOwed.Value = calcPayable.Value - calcPaid.Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkUseShelfLife_CheckedChanged(object sender, EventArgs e)
        {
            UpdateShelfLifeState();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateShelfLifeState()
        {
            dateProduce.Properties.ReadOnly = !chkUseShelfLife.Checked;
            calcShelfLife.Properties.ReadOnly = !chkUseShelfLife.Checked;
            dateExpire.Properties.ReadOnly = !chkUseShelfLife.Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void calcShelfLife_EditValueChanged(object sender, EventArgs e)
        {
            if (calcShelfLife.Value < new decimal(0))
            {
                calcShelfLife.Value = new decimal(0);
            }
            dateExpire.EditValue = ((DateTime)dateProduce.EditValue).Date.AddDays(Convert.ToInt32(calcShelfLife.Value));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Date_EditValueChanged(object sender, EventArgs e)
        {
            if (!canSyncDates)
            {
                return;
            }
            canSyncDates = false;
            if (sender == (object)dateProduce && dateProduce.EditValue is DateTime)
            {
                dateExpire.EditValue = ((DateTime)dateProduce.EditValue).Date.AddDays(Convert.ToInt32(calcShelfLife.Value));
            }
            else if (sender == (object)dateExpire && dateExpire.EditValue is DateTime && dateProduce.EditValue is DateTime)
            {
                DateTime expireDate = ((DateTime)dateExpire.EditValue).Date;
                calcShelfLife.Value = Convert.ToDecimal((long)expireDate.Subtract(((DateTime)dateProduce.EditValue).Date).TotalDays);
            }
            canSyncDates = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkUseStockAlarm_CheckedChanged(object sender, EventArgs e)
        {
            calcStockAlarm.Properties.ReadOnly = !chkUseStockAlarm.Checked;
        }
    }
}
