/*
 * Static internal pass-throughs on the partial Main form forward each call, unchanged and in
 * order, to dialog entry points, the data layer, the user power checks or a WinForms or DevExpress
 * member, and return the callee's result as is. None of them keeps state. The only shared value
 * read is Instance, through CallGetInstance. No call order is enforced here.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using ZalneNex.Utility;
using ZalneNex.Interface;

namespace zalbeVo
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Goes through OpenWeb, so changing OpenWeb also changes this path; both end in ExecWeb
        /// with the URL untouched.
        /// </summary>
        internal static bool CallDlWebExecWeb(string url)
        {
            return OpenWeb(url);
        }

        internal static bool OpenWeb(string url)
        {
            return ZalneNex.PublicFunc.ExecWeb(url);
        }

        /// <summary>
        /// Form.ShowDialog blocks until the form closes, so the caller resumes only after the user
        /// finishes, and then gets the DialogResult.
        /// </summary>
        internal static DialogResult ShowDialog(Form form)
        {
            return form.ShowDialog();
        }

        internal static void CallShowHelp(HelpManager manager, Control control, HelpType htType)
        {
            manager.ShowHelp(control, htType);
        }

        internal static void CallExport(IExport export)
        {
            export.Export();
        }

        internal static void CallPrint(IPrint print, bool preview)
        {
            print.Print(preview);
        }

        /// <summary>
        /// Returns the bool from HasPowerWithMsg as is; a false result is the caller's signal to
        /// stop the guarded action.
        /// </summary>
        internal static bool CheckPower(zalbeVo.Data.PowerType ptType)
        {
            return zalbeVo.Data.DataUser.HasPowerWithMsg(ptType);
        }

        internal static bool CallGoodsExpirationNeedToShow()
        {
            return zalbeVo.Report.dlgGoodsExpiration.NeedToShow();
        }

        internal static void ModifyGoods(long nID)
        {
            zalbeVo.Basic.dlgGoods.Show(nID);
        }

        /// <summary>
        /// Uses Show2 on dlgGoodsIn, while ModifyGoodsIn uses Show on the same dialog. Both take a
        /// long, so passing a goods ID where an edit ID belongs still compiles.
        /// </summary>
        internal static void AddGoodsIn(long nGoodsID)
        {
            zalbeVo.Basic.dlgGoodsIn.Show2(nGoodsID);
        }

        internal static bool GoodsInByList(long nEditID)
        {
            return zalbeVo.Basic.dlgGoodsIn_Batch.Show(nEditID);
        }

        internal static bool ModifyGoodsIn(long nEditID)
        {
            return zalbeVo.Basic.dlgGoodsIn.Show(nEditID);
        }

        internal static Main CallGetInstance()
        {
            return Instance;
        }

        internal static Form[] CallGetOwnedForms(Form form)
        {
            return form.OwnedForms;
        }

        internal static bool SaleGoodsByList(long nEditID)
        {
            return zalbeVo.POS.dlgSale.Show(nEditID);
        }

        /// <summary>
        /// The long and string overloads of GetSaleInfo are picked by the argument type. The result
        /// is typed object, so callers must cast it.
        /// </summary>
        internal static object CallGetSaleInfoById(long nID)
        {
            return zalbeVo.Data.DataCRUD.GetSaleInfo(nID);
        }

        internal static object CallGetSaleInfoByCode(string code)
        {
            return zalbeVo.Data.DataCRUD.GetSaleInfo(code);
        }

        /// <summary>
        /// Reads the 单据类型 property directly; a null info throws NullReferenceException here.
        /// </summary>
        internal static zalbeVo.Data.PosType CallGetSalePosType(zalbeVo.Data.Model.SaleInfo info)
        {
            return info.单据类型;
        }

        internal static bool 商品销售_删除(long nID)
        {
            return zalbeVo.Data.DataCRUD.DeleteSaleInfo(nID);
        }

        internal static bool 商品销售_其他销售_删除(long nID)
        {
            return zalbeVo.Data.DataCRUD.DeleteOtherSaleInfo(nID);
        }

        internal static bool DoShowMdiChildFormOpenBillManage(long nEditID)
        {
            return zalbeVo.POS.dlgMultiSale.Show(nEditID);
        }

        internal static bool DoShowMdiChildFormOtherSale(long nEditID)
        {
            return zalbeVo.POS.dlgOtherSale.Show(nEditID);
        }

        internal static object CallGetOtherSaleInfoById(long nID)
        {
            return zalbeVo.Data.DataCRUD.GetOtherSaleInfo(nID);
        }

        internal static object CallGetOtherSaleInfoByCode(string code)
        {
            return zalbeVo.Data.DataCRUD.GetOtherSaleInfo(code);
        }

        /// <summary>
        /// Show2 takes a prepare ID and Show, on the next method, takes an edit ID. Both are long,
        /// so the compiler won't catch a swap.
        /// </summary>
        internal static void DoShowMdiChildFormOut(long nPrepareID)
        {
            zalbeVo.Basic.dlgGoodsOut.Show2(nPrepareID);
        }

        internal static void DoShowMdiChildFormOutEdit(long nEditID)
        {
            zalbeVo.Basic.dlgGoodsOut.Show(nEditID);
        }

        /// <summary>
        /// bIn goes first and nEditID second, in the same order dlgMoney.Show receives them.
        /// </summary>
        internal static void DoCashEdit(bool bIn, long nEditID)
        {
            zalbeVo.Basic.dlgMoney.Show(bIn, nEditID);
        }

        internal static bool DoCashDel(long nID)
        {
            return zalbeVo.Data.DataCRUD.DeleteMoneyInfo(nID);
        }

        internal static double CallGetTotalMoney()
        {
            return zalbeVo.Data.DataCRUD.GetTotalMoney();
        }

        internal static string CallGetCaption(BarItem item)
        {
            return item.Caption;
        }

        /// <summary>
        /// String != compares by value, ordinal. For example, "a" vs "a" gives false, null vs null
        /// gives false, and null vs "" gives true.
        /// </summary>
        internal static bool CallStringNotEqual(string left, string right)
        {
            return left != right;
        }

        internal static bool DoAarpEditShow(long nCompanyID, bool bRec)
        {
            return zalbeVo.Basic.dlgRecPay.Show(nCompanyID, bRec);
        }

        internal static bool CheckPowerChangePassword()
        {
            return zalbeVo.Data.DataUser.HasAdminPowerWithMsg();
        }

        internal static void CallPerformClick(BarItem item)
        {
            item.PerformClick();
        }

        internal static void DoDayBalance(long nID)
        {
            zalbeVo.Basic.dlgSettlement.Show(nID);
        }

        /// <summary>
        /// Each call adds one more subscription and nothing here removes it. Calling this twice
        /// with the same handler makes it run twice per progress event.
        /// </summary>
        internal static void CallAddProgressFunc(ZalneNex.Dev.Utility.dlgBackWorker worker, ZalneNex.Dev.Utility.dlgBackWorker.ProgressFuncDelegate handler)
        {
            worker.eProgressFunc += handler;
        }

        /// <summary>
        /// The four flags are passed by position. Swapping two at a call site changes which parts
        /// get recalculated, with no compiler error.
        /// </summary>
        internal static bool CallRecalcDataInfo(bool bNeedCalcGoods, bool bNeedCalcSupplier, bool bNeedCalcCustomer, bool bNeedCalcMoney)
        {
            return zalbeVo.Data.DataCRUD.RecalcDataInfo(bNeedCalcGoods, bNeedCalcSupplier, bNeedCalcCustomer, bNeedCalcMoney);
        }
    }
}
