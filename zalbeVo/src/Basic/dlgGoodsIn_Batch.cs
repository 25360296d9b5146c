/*
 * Builds a goods-in receipt from the header fields and the detail grid, then saves it in one
 * transaction, creating the supplier first when only a new name was typed. ShowBillNo must run
 * before GetInfo, because GetInfo reads the bill number it stores in m_sDjbh. Edit calls GetInfo,
 * and CheckInput stands apart as a separate validation step. Looking up goods by code or by picker
 * fills the entry fields. The value-changed handlers keep quantity times price, goods total minus
 * discount, and payable minus paid in step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalneNex;
using zalbeVo.Data;
using DevExpress.XtraEditors.Controls;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsIn_Batch : zalbeVo.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Returns true only after the receipt is committed; a failed save rolls back and leaves
        /// the dialog open with an error.
        /// </summary>
        protected override bool Edit()
        {
            zalbeVo.Data.Model.GoodsInInfo info = this.GetInfo();

            // The transaction starts before the supplier insert, so a supplier created here is
            // rolled back together with a failed receipt save.
            zalbeVo.Data.DataMgr.Instance.BeginTrans();

            // SupplierID is 0 when GetInfo found no selected key/value item, meaning the name was
            // typed by hand; an empty name saves the receipt with no supplier.
            if (info.SupplierID == 0 && info.供应商 != "")
            {
                info.SupplierID = zalbeVo.Data.DataCRUD.SaveSupplierInfo(info.供应商);
            }

            if (!zalbeVo.Data.DataCRUD.SaveGoodsIn(info))
            {
                zalbeVo.Data.DataMgr.Instance.Rollback();
                ZalneNex.PublicFunc.MsgError("保存失败！");
                return false;
            }

            // When an edit moves the receipt to another supplier, the old supplier is recalculated
            // so it no longer counts this receipt.
            if (this.m_oldInfo.SupplierID > 0 && info.SupplierID != this.m_oldInfo.SupplierID)
            {
                zalbeVo.Data.DataCRUD.RecalcSupplier(this.m_oldInfo.SupplierID);
            }

            zalbeVo.Data.DataMgr.Instance.Commit();

            ZalneNex.PublicFunc.MsgSuccess("保存成功！");

            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            zalbeVo.Main.Instance.RefreshAllForm();

            return true;
        }

        /// <summary>
        /// Returns false when the grid has no rows, or when the payment is 0 and the user declines
        /// to continue.
        /// </summary>
        protected bool CheckInput()
        {
            DataTable dt = this.dgvList.DataSource as DataTable;

            if (dt.Rows.Count == 0)
            {
                ZalneNex.PublicFunc.MsgError("请添加进货商品！");
                return false;
            }

            if (this.txtFK.Value == 0)
            {
                // The loop body returns on its first pass, so the question is asked once;
                // answering yes falls through to true.
                while (ZalneNex.PublicFunc.MsgQuestion("您未输入进货金额，继续将默认付款为零，是否继续？") == false)
                {
                    return false;
                }
            }

            return true;
        }

        protected zalbeVo.Data.Model.GoodsInInfo GetInfo()
        {
            zalbeVo.Data.Model.GoodsInInfo info = new zalbeVo.Data.Model.GoodsInInfo(); //定义待新增商品入库记录详情结构

            info.单据类型 = 1;                                                         //进货类型
            info.付款 = System.Convert.ToDouble(this.txtFK.Value);                     //付款

            info.供应商 = this.m_cbxGYS.Text.Trim();                                  //从combobox编辑框取得供应商
            if (info.供应商 != "")
            {
                // Only a chosen list item carries an ID; typed text leaves SupplierID at 0 for
                // Edit to handle.
                if (this.m_cbxGYS.SelectedItem is ZalneNex.ItemKeyValue<long, string>)
                {
                    ZalneNex.ItemKeyValue<long, string> v = (ZalneNex.ItemKeyValue<long, string>)this.m_cbxGYS.SelectedItem;
                    info.SupplierID = v.Key;
                }
            }

            info.ID = this.m_nEditID;                                                  //添加进货id

            info.单据编号 = this.m_sDjbh;                                              //入库单号

            // EditValue must hold a DateTime here, or the cast throws.
            info.日期 = (DateTime)this.m_deRQ.EditValue;                               //日期

            info.商品金额 = System.Convert.ToDouble(this.txtSPJE.Value);               //商品金额

            info.尚欠 = System.Convert.ToDouble(this.txtSQ.Value);                     //尚欠

            info.优惠金额 = System.Convert.ToDouble(this.txtDIJE.Value);               //优惠金额

            info.应付 = System.Convert.ToDouble(this.txtYFJE.Value);                   //应付

            info.备注 = (string)this.txtNote.Text;                                     //备注

            info.操作员 = zalbeVo.Data.DataUser.CurrentUser.姓名;                   //操作员

            // The grid's own table is passed by reference, so the GoodsId changes below also show
            // up in the grid.
            DataTable dtDetail = this.dgvList.DataSource as DataTable;                 //获取商品详细信息

            //添加进货商品
            info.dtDetail = dtDetail;                                                  //写入详情表

            // The total quantity sums every detail row, so rows of 2 and 3.5 give 5.5.
            double ldeCount = 0;
            foreach (DataRow dr in dtDetail.Rows)
            {
                // 查询当前入库明细是否存在对应的货品ID
                zalbeVo.Data.Model.GoodsInfo goodsInfo = null;
                long lGoodsId = System.Convert.ToInt64(dr["GoodsId"]);
                if (lGoodsId > 0)
                {
                    goodsInfo = zalbeVo.Data.DataCRUD.GetGoodsInfo("", lGoodsId);
                    // If the stored goods record's 编号 no longer matches the row's ID column,
                    // GoodsId is reset to 0, unlinking the row from that record.
                    if (goodsInfo != null && goodsInfo.编号 != dr["ID"].ToString())
                    {
                        dr["GoodsId"] = 0;
                    }
                }

                ldeCount += System.Convert.ToDouble(dr["数量"]);
            }

            info.数量 = ldeCount;

            return info;
        }

        /// <summary>
        /// Editing keeps the old bill number; a new receipt asks for the next flow number for the
        /// chosen date.
        /// </summary>
        private void ShowBillNo()
        {
            string sDjbh = "";

            if (this.m_bIsEdit)
            {
                sDjbh = this.m_oldInfo.单据编号;
            }
            else
            {
                sDjbh = zalbeVo.Data.DataCRUD.GetNewFlowNo_GoodsIn((DateTime)this.m_deRQ.EditValue);
            }

            this.m_lblDjbh.Text = "单据编号：" + sDjbh;
            this.m_sDjbh = sDjbh;
        }

        private void txtBH_TextChanged(object sender, EventArgs e)
        {
            if (this.m_bIsEdit)
            {
                return;
            }

            if (!this.m_bLoaded)
            {
                return;
            }

            // m_bAutoFill is cleared during the fill, so any nested call returns here and one edit
            // triggers one lookup.
            if (!this.m_bAutoFill)
            {
                return;
            }

            if (this.txtBH.Text.Trim() == "")
            {
                return;
            }

            this.m_bAutoFill = false;
            this.FillGoodsInfo(true);
            this.m_bAutoFill = true;
        }

        /// <summary>
        /// bByCode picks the lookup key: the code from txtBH with ID 0, or the picker's ID with an
        /// empty code.
        /// </summary>
        private void FillGoodsInfo(bool bByCode)
        {
            string sCode = "";
            long lGoodsId = 0;

            if (bByCode)
            {
                sCode = this.txtBH.Text.Trim();
            }
            else
            {
                // Unboxing needs EditValue to hold a long; null or another type throws.
                lGoodsId = (long)this.m_lueGoods.EditValue;
            }

            zalbeVo.Data.Model.GoodsInfo goodsInfo = zalbeVo.Data.DataCRUD.GetGoodsInfo(sCode, lGoodsId);

            if (goodsInfo != null)
            {
                if (bByCode)
                {
                    this.m_lueGoods.EditValue = goodsInfo.GoodsID;
                }
                else
                {
                    this.txtBH.Text = goodsInfo.编号;
                }

                this.txtHH.Text = goodsInfo.货号;
                this.txtDW.Text = goodsInfo.单位;
                this.txtGG.Text = goodsInfo.规格;
                this.txtLB.Text = goodsInfo.类别;
                this.txtPP.Text = goodsInfo.品牌;
                this.txtNote.Text = goodsInfo.备注;
                this.txtJJ.Value = System.Convert.ToDecimal((double)goodsInfo.进价);
                this.txtLSJ.Value = System.Convert.ToDecimal((double)goodsInfo.零售价);
                this.txtPFJ.Value = System.Convert.ToDecimal((double)goodsInfo.批发价);
                // The stored flags count as on when greater than 0.
                this.chkBZQ.Checked = goodsInfo.使用保质期 > 0;
                this.deSCRQ.EditValue = goodsInfo.生产日期;
                this.txtBZQ.Value = System.Convert.ToDecimal(goodsInfo.保质期);
                this.deDQRQ.EditValue = goodsInfo.到期日期;
                this.txtSCPH.Text = goodsInfo.生产批号;
                this.chkKCBJ.Checked = goodsInfo.使用库存报警 > 0;
                this.txtKCBJ.Value = System.Convert.ToDecimal((double)goodsInfo.库存报警);
                // The "0.##" format drops trailing zeros: 12.5 shows "12.5" and 3 shows "3".
                this.lblKCSL.Text = goodsInfo.库存数量.ToString("0.##");
            }
            else
            {
                // The key the user just entered is left as it is; only the other selector and the
                // detail fields are cleared.
                if (bByCode)
                {
                    this.m_lueGoods.EditValue = null;
                }
                else
                {
                    this.txtBH.Text = "";
                }

                this.txtHH.Text = "";
                this.txtDW.Text = "";
                this.txtGG.Text = "";
                this.txtLB.Text = "";
                this.txtPP.Text = "";
                this.txtNote.Text = "";
                this.txtJJ.Value = 0;
                this.txtLSJ.Value = 0;
                this.txtPFJ.Value = 0;
                this.chkBZQ.Checked = false;
                this.deSCRQ.EditValue = DateTime.Now;
                this.txtBZQ.Value = 0;
                this.deDQRQ.EditValue = DateTime.Now;
                this.txtSCPH.Text = "";
                this.chkKCBJ.Checked = false;
                this.txtKCBJ.Value = 0;
                this.lblKCSL.Text = "0";
            }
        }

        private void txtJJ_ValueChanged(object sender, EventArgs e)
        {
            // Only typing in the price recomputes the amount, so prices filled in by FillGoodsInfo
            // leave it alone. For example, 4 × 2.5 = 10.
            if (!this.txtJJ.Focused)
            {
                return;
            }

            this.txtJE.Value = this.txtSL.Value * this.txtJJ.Value;
        }

        private void txtSL_ValueChanged(object sender, EventArgs e)
        {
            // When DevFunc.Round(txtSL, 3) returns false, the amount is left unchanged.
            if (!ZalneNex.Dev.DevFunc.Round(this.txtSL, 3))
            {
                return;
            }

            this.txtJE.Value = this.txtSL.Value * this.txtJJ.Value;
        }

        private void txtSPJE_ValueChanged(object sender, EventArgs e)
        {
            // The payment follows the goods total only while the user is typing in that field.
            if (!this.txtSPJE.Focused)
            {
                return;
            }

            this.txtFK.Value = this.txtSPJE.Value;
        }

        private void txtYFJE_ValueChanged(object sender, EventArgs e)
        {
            // For new receipts the payment follows the payable total. When editing, the stored
            // payment is kept. Either way owed is payable minus paid.
            if (!this.m_bIsEdit)
            {
                this.txtFK.Value = this.txtYFJE.Value;
            }
            this.txtSQ.Value = this.txtYFJE.Value - this.txtFK.Value;
        }

        private void txtDIJE_ValueChanged(object sender, EventArgs e)
        {
            if (!this.txtDIJE.Focused)
            {
                return;
            }

            // Payable is the goods total minus the discount; for example, 100 - 15 = 85.
            this.txtYFJE.Value = this.txtSPJE.Value - this.txtDIJE.Value;
        }

        private void txtSPJE_EditValueChanged(object sender, EventArgs e)
        {
            // This handler has no focus check, so payable is recomputed on every change to the
            // goods total, including changes made in code.
            this.txtYFJE.Value = this.txtSPJE.Value - this.txtDIJE.Value;
        }

        private void txtFK_ValueChanged(object sender, EventArgs e)
        {
            // Payment set in code by txtYFJE_ValueChanged gets its owed amount computed there, so
            // only user edits reach this point.
            if (!this.txtFK.Focused)
            {
                return;
            }

            // Owed is payable minus paid. For example, 85 - 60 = 25. A payment of 0 triggers the
            // confirmation in CheckInput.
            this.txtSQ.Value = this.txtYFJE.Value - this.txtFK.Value;
        }
    }
}
