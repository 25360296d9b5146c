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
            // Every write from here to Commit belongs to one transaction; each early exit must
            // roll back, as the failed update does.
            DataMgr.Instance.BeginTrans();
            // A supplier name typed without a picked entry has SupplierID 0, so it is registered
            // first and the receipt is saved with the new ID.
            if (goods.SupplierID == 0L && goods.供应商 != "")
            {
                goods.SupplierID = DataCRUD.SaveSupplierInfo(goods.供应商);
            }
            //更新
            if (!DataCRUD.SaveGoodsIn(goods))
            {
                DataMgr.Instance.Rollback();
                ZalneNex.PublicFunc.MsgError("");
                return false;
            }
            // When the receipt moves to another supplier, the previous supplier's balance is
            // recalculated, since the save alone does not change it.
            if (T26HjI56hh.SupplierID > 0L && goods.SupplierID != T26HjI56hh.SupplierID)
            {
                DataCRUD.RecalcSupplier(T26HjI56hh.SupplierID);
            }
            DataMgr.Instance.Commit();
            ZalneNex.PublicFunc.MsgSuccess("");
            this.DialogResult = DialogResult.OK;
            // Cached shared data is reloaded only after a successful commit, so it reflects the
            // saved receipt.
            Main.Instance.RefreshAllForm();
            return true;
        }
        /// <summary>
        /// 检测输入框数据是否输入完整
        /// </summary>
        /// <returns></returns>
        protected bool CheckInput()
        {
            if (DevFunc.TextEditMsgEmpty(AI9oBXaCJj, ""))
                return false;
            if (DevFunc.TextEditMsgEmpty(jtIoNNmfCq, "供应商不能为空!"))
                return false;
            if (jtIoNNmfCq.Text.Trim() == "")
            {
                DevFunc.TextEditMsgError(jtIoNNmfCq, "供应商不能为空!");
                return false;
            }
            if (!((long)jtIoNNmfCq.EditValue > 0L))
            {
                if (DataCRUD.ExistsGoodsInfo(AI9oBXaCJj.Text.Trim()))
                {
                    DevFunc.TextEditMsgError(AI9oBXaCJj, "");
                    return false;
                }
            }
            // A supplier is required only when an amount is still owed; a fully paid receipt may
            // leave it empty.
            if (u3po9DKcY8.Value > 0m)
            {
                if (DevFunc.TextEditMsgEmpty(YWXoz8pXdI, ""))
                {
                    // The flag is cleared while the tab switches and focus moves, then set again
                    // before returning false.
                    YZoHQMZopc = false;
                    rQGoXm0sQU.SelectedTabPageIndex = 1;
                    YWXoz8pXdI.Focus();
                    YZoHQMZopc = true;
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

            info.日期 = (DateTime)GBXo3DEf0J.EditValue;
            info.操作员 = DataUser.CurrentUser.姓名;
            info.单据类型 = 0L;
            info.备注 = SATotDGgOB.Text.Trim();
            // Amounts are rounded before the decimal-to-double conversion, so the stored values
            // match the rounded display.
            info.商品金额 = (double)ThisPublic.Round(x4Po2rwLmT.Value);
            info.供应商 = YWXoz8pXdI.Text.Trim();
            // SupplierID is set only when the editor holds a picked key-value item; free text
            // leaves it at its default.
            if (info.供应商 != "" && YWXoz8pXdI.EditValue is ZalneNex.ItemKeyValue<long, string>)
            {
                ZalneNex.ItemKeyValue<long, string> k = (ZalneNex.ItemKeyValue<long, string>)YWXoz8pXdI.EditValue;
                info.SupplierID = k.Key;
            }
            info.数量 = (double)qJBoQJp55y.Value;
            info.应付 = (double)ThisPublic.Round(FQ8ouw2gmC.Value);
            info.优惠金额 = (double)ThisPublic.Round(x8moi7Ujj0.Value);
            info.付款 = (double)ThisPublic.Round(AXGo5k9XUb.Value);
            info.尚欠 = (double)ThisPublic.Round(u3po9DKcY8.Value);
            info.单据编号 = tdGHSnrn2y;
            info.dtDetail = GetGoodsDetailTable();
            info.ID = m_nEditID;

            return info;
        }
    }
}
