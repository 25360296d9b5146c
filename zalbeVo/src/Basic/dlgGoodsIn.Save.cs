/*
 * Saves an edited goods-in bill. GetInfo copies the dialog's controls into a GoodsInInfo, and Edit
 * writes it inside one DataMgr transaction. Within that transaction, Edit may first create a
 * supplier record from a typed name, then saves the bill and recalculates a replaced supplier
 * before committing and refreshing all forms. CheckInput is the pre-save validation and can move
 * the user to tab page 1.
 */
using System;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Dev;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo.Basic
{
    /// <summary>
    /// 进货单
    /// </summary>
    public partial class dlgGoodsIn : zalbeVo.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// 编辑赋值
        /// </summary>
        protected override bool Edit()
        {
            zalbeVo.Data.Model.GoodsInInfo goods = GetInfo();
            DataMgr.Instance.BeginTrans();
            // A supplier name typed without choosing a list item leaves SupplierID at 0, so a
            // supplier record is saved and its returned ID links the bill to it.
            if (goods.SupplierID == 0L && goods.供应商 != "")
            {
                goods.SupplierID = DataCRUD.SaveSupplierInfo(goods.供应商);
            }
            //更新
            if (!DataCRUD.SaveGoodsIn(goods))
            {
                // Rolling back also discards a supplier record created above, since it belongs to
                // the same transaction.
                DataMgr.Instance.Rollback();
                ZalneNex.PublicFunc.MsgError("");
                return false;
            }
            // When the bill moves away from an existing supplier, the previous one in m_oldInfo is
            // recalculated in the same transaction.
            if (m_oldInfo.SupplierID > 0L && goods.SupplierID != m_oldInfo.SupplierID)
            {
                DataCRUD.RecalcSupplier(m_oldInfo.SupplierID);
            }
            DataMgr.Instance.Commit();
            ZalneNex.PublicFunc.MsgSuccess("");
            this.DialogResult = DialogResult.OK;
            Main.Instance.RefreshAllForm();
            return true;
        }
        /// <summary>
        /// 检测输入框数据是否输入完整
        /// </summary>
        /// <returns></returns>
        protected bool CheckInput()
        {
            if (DevFunc.TextEditMsgEmpty(txtGoodsCode, ""))
                return false;
            if (DevFunc.TextEditMsgEmpty(lueGoods, "供应商不能为空!"))
                return false;
            if (lueGoods.Text.Trim() == "")
            {
                DevFunc.TextEditMsgError(lueGoods, "供应商不能为空!");
                return false;
            }
            // A value of 0 or less means no existing item is selected, so the trimmed code must
            // not already exist.
            if (!((long)lueGoods.EditValue > 0L))
            {
                if (DataCRUD.ExistsGoodsInfo(txtGoodsCode.Text.Trim()))
                {
                    DevFunc.TextEditMsgError(txtGoodsCode, "");
                    return false;
                }
            }
            if (calcOwed.Value > 0m)
            {
                if (DevFunc.TextEditMsgEmpty(cbSupplier, ""))
                {
                    // m_bLoaded is false while the tab switch and focus happen, then set back to
                    // true.
                    m_bLoaded = false;
                    tbGoodsIn.SelectedTabPageIndex = 1;
                    cbSupplier.Focus();
                    m_bLoaded = true;
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 获取进货单信息
        /// </summary>
        /// <returns></returns>
        protected zalbeVo.Data.Model.GoodsInInfo GetInfo()
        {
            zalbeVo.Data.Model.GoodsInInfo info = new zalbeVo.Data.Model.GoodsInInfo();

            info.日期 = (DateTime)dateBill.EditValue;
            info.操作员 = DataUser.CurrentUser.姓名;
            info.单据类型 = 0L;
            info.备注 = txtRemark.Text.Trim();
            // Money fields go through ThisPublic.Round before the decimal-to-double conversion;
            // quantity is converted without rounding.
            info.商品金额 = (double)ThisPublic.Round(calcAmount.Value);
            info.供应商 = cbSupplier.Text.Trim();
            // Only a picked list item carries a key; free text leaves SupplierID at 0 for Edit to
            // handle.
            if (info.供应商 != "" && cbSupplier.EditValue is ZalneNex.ItemKeyValue<long, string>)
            {
                ZalneNex.ItemKeyValue<long, string> k = (ZalneNex.ItemKeyValue<long, string>)cbSupplier.EditValue;
                info.SupplierID = k.Key;
            }
            info.数量 = (double)calcQuantity.Value;
            info.应付 = (double)ThisPublic.Round(calcPayable.Value);
            info.优惠金额 = (double)ThisPublic.Round(calcDiscount.Value);
            info.付款 = (double)ThisPublic.Round(calcPaid.Value);
            info.尚欠 = (double)ThisPublic.Round(calcOwed.Value);
            // The bill number and ID come from dialog fields, so the save targets the record being
            // edited.
            info.单据编号 = m_sBillNo;
            info.dtDetail = GetGoodsDetailTable();
            info.ID = m_nEditID;

            return info;
        }
    }
}
