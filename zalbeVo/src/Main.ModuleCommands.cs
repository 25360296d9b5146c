/*
 * Turns the main window's menu commands into methods, most of which first pass a permission check
 * and then open a report window, an editing window or a dialog. When a check returns false the
 * method stops at once, so nothing opens. Methods returning bool report false in that case. Add
 * commands pass 0 as the id to the shared helpers, where edit commands pass an existing record id.
 * The data-check command registers dlg_eProgressFunc on a progress dialog, which runs the database
 * compaction and recalculation. After the dialog is confirmed, every child window is closed and
 * the window list is rebuilt.
 */
using System;
using System.Management;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using NPOI.DDF;
using NPOI.HSSF.UserModel;

using ZalneNex.Dev.Utility;
using ZalneNex.Utility;

using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.SysManage;

namespace zalbeVo
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region 商品销售
        /// <summary>
        /// Only a single-item sale is checked against the sales-delete permission; every other
        /// PosType falls to the default branch and needs the other-sales-delete permission instead.
        /// </summary>
        public bool 商品销售_删除(long nSaleID, PosType ptType)
        {
            switch (ptType)
            {
                case PosType.单品销售:
                    if (!CheckPower(PowerType.商品销售_商品销售删除))
                        return false;
                    
                    // Whatever the one-argument delete returns is ignored, so true only means the
                    // permission passed and the delete was called.
                    商品销售_删除(nSaleID);
                    break;
                default:
                    if (!CheckPower(PowerType.商品销售_其他销售删除))
                        return false;
                    
                    商品销售_其他销售_删除(nSaleID);
                    break;
            }
            return true;
        }
        public void 批量销售()
        {
            if (!CheckPower(PowerType.商品销售_商品销售))
                return;

            // The 0 id opens the bill window for a new batch sale, while the edit command below
            // passes the record id to the same helper.
            DoShowMdiChildFormOpenBillManage(0);
        }
        public void 批量销售_修改(long nID)
        {
            if (!CheckPower(PowerType.商品销售_商品销售修改))
                return;

            DoShowMdiChildFormOpenBillManage(nID);
        }

        public void 其他销售()
        {
            if (!CheckPower(PowerType.商品销售_其他销售))
                return;

            DoShowMdiChildFormOtherSale(0);
        }
        /// <summary>
        /// An id of zero or below means the caller has only the flow number. For example, nID 0
        /// with flow number "A1" is looked up by code first, and only if that finds nothing is id 0
        /// tried.
        /// </summary>
        public void 其他销售_修改(long nID, string strFlowNo)
        {
            if (!CheckPower(PowerType.商品销售_其他销售修改))
                return;

            SaleInfo info = null;

            if (nID <= 0)
                info = (SaleInfo)CallGetOtherSaleInfoByCode(strFlowNo);

            if (info == null)
                info = (SaleInfo)CallGetOtherSaleInfoById(nID);

            // If neither lookup returns a record, the command ends without opening anything or
            // telling the user.
            if (info == null)
                return;

            // The id of the record that was found is used, not nID, so a lookup by flow number
            // still opens the right sale.
            DoShowMdiChildFormOtherSale(info.ID);
        }

        public void 销售统计()
        {
            if (!CheckPower(PowerType.商品销售_统计))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgPosList));
        }
        public void 销售明细()
        {
            if (!CheckPower(PowerType.商品销售_明细))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgPosDetail));
        }
        public void 销售分析()
        {
            if (!CheckPower(PowerType.商品销售_分析))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgPosAnalyse));
        }
        #endregion

        #region 商品入库
        public void 入库统计()
        {
            if (!CheckPower(PowerType.商品入库_统计))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgGoodsInList));
        }
        public void 入库明细()
        {
            if (!CheckPower(PowerType.商品入库_明细))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgGoodsInDetail));
        }
        #endregion

        #region 商品出库
        public void 商品出库(long nGoodsID)
        {
            if (!CheckPower(PowerType.商品出库_添加))
                return;

            DoShowMdiChildFormOut(nGoodsID);
        }
        public void 修改出库(long nID)
        {
            if (!CheckPower(PowerType.商品出库_修改))
                return;

            DoShowMdiChildFormOutEdit(nID);
        }

        public void 出库统计()
        {
            if (!CheckPower(PowerType.商品出库_统计))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgGoodsOutDetail));
        }
        #endregion

        #region 现金管理
        public void 现金支出()
        {
            if (!CheckPower(PowerType.现金管理_支出添加))
                return;

            // The first argument picks income (true) or expense (false), and 0 asks for a new
            // record instead of editing one.
            DoCashEdit(false, 0);
        }
        public void 现金收入()
        {
            if (!CheckPower(PowerType.现金管理_收入添加))
                return;

            DoCashEdit(true, 0);
        }

        public void 现金支出_修改(long nEditID)
        {
            if (!CheckPower(PowerType.现金管理_支出修改))
                return;

            DoCashEdit(false, nEditID);
        }
        public void 现金收入_修改(long nEditID)
        {
            if (!CheckPower(PowerType.现金管理_收入修改))
                return;

            DoCashEdit(true, nEditID);
        }
        public bool 现金支出_删除(long nEditID)
        {
            if (!CheckPower(PowerType.现金管理_支出删除))
                return false;

            // Income and expense deletion share DoCashDel with the same id argument, so only the
            // permission checked differs between the two commands.
            return DoCashDel(nEditID);
        }
        public bool 现金收入_删除(long nEditID)
        {
            if (!CheckPower(PowerType.现金管理_收入删除))
                return false;

            return DoCashDel(nEditID);
        }

        public void 收支统计()
        {
            if (!CheckPower(PowerType.现金管理_收支统计))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgMoneyList));
        }
        /// <summary>
        /// Runs without a permission check and shows the cash balance in the status bar item with
        /// two decimals; for example, 1234.5 becomes "现金余额：1234.50".
        /// </summary>
        public void 现金余额()
        {
            try
            {
                double dbCash = CallGetTotalMoney();
                string strText = "现金余额：" + dbCash.ToString("F2");
                // The caption is assigned only when the text changed, so repeated calls with the
                // same balance leave the bar item untouched.
                if (strText != barStaticCash.Caption)
                    barStaticCash.Caption = strText;
            }
            catch (Exception eX)
            {
                Logger.Instance.Error("Main.TimerCheckTimeout()-2:", eX);
            }
        }
        #endregion

        #region 往来管理
        public void 供货商信息()
        {
            if (!CheckPower(PowerType.往来管理_供应商统计))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgSupplierList));
        }
        public void 客户信息()
        {
            if (!CheckPower(PowerType.往来管理_客户统计))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgCustomerList));
        }

        public void 应收应付()
        {
            if (!CheckPower(PowerType.往来管理_应收应付查询))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgRecPayList));
        }
        /// <summary>
        /// Receivable and payable entry share one permission and one edit helper, where true
        /// selects receivable and false payable, with 0 for a new entry.
        /// </summary>
        public void 应收()
        {
            if (!CheckPower(PowerType.往来管理_应收应付添加))
                return;

            DoAarpEditShow(0, true);
        }
        public void 应付()
        {
            if (!CheckPower(PowerType.往来管理_应收应付添加))
                return;

            DoAarpEditShow(0, false);
        }
        public void 往来对账()
        {
            if (!CheckPower(PowerType.往来管理_往来对账))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgRecPayStat));
        }
        public void 往来明细()
        {
            if (!CheckPower(PowerType.往来管理_往来明细))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgRecPayDetail));
        }
        #endregion

        #region 系统管理
        public void 配置()
        {
            if (!CheckPower(PowerType.系统管理_参数配置))
                return;

            dlgConfig dlg = new dlgConfig();
            ShowDialog(dlg);
        }

        public void 用户管理()
        {
            // User management and data initialization are gated by CheckPowerChangePassword
            // instead of a PowerType value.
            if (!CheckPowerChangePassword())
                return;

            ShowMdiChild(typeof(MdiChildForm_OperatorList));
        }
        public void 购买软件()
        {
            dlgBuy dlg = new dlgBuy();
            ShowDialog(dlg);
        }

        public void 数据初始化()
        {
            if (!CheckPowerChangePassword())
                return;

            dlgInit dlg = new dlgInit();
            // Open windows are closed only when initialization is confirmed; any other result
            // leaves them as they were.
            if (ShowDialog(dlg) != DialogResult.OK)
                return;

            CloseAllChild();

            // The window list is rebuilt after the children close, so it no longer lists forms
            // that are gone.
            RefreshWindowList(barWindowList);
        }
        public void 导入商品信息()
        {
            if (!CheckPower(PowerType.系统管理_导入商品信息))
                return;

            ZalneNex.Utility.Import.frmImportSelect_Goods dlg = new ZalneNex.Utility.Import.frmImportSelect_Goods();
            ShowDialog(dlg);

            // All forms are refreshed whatever result the import dialog returns, so a cancelled
            // import also triggers the refresh.
            RefreshAllForm();
        }
        public void 导入供应商()
        {
            if (!CheckPower(PowerType.系统管理_导入供应商信息))
                return;

            ZalneNex.Utility.Import.frmImportSelect_Supplier dlg = new ZalneNex.Utility.Import.frmImportSelect_Supplier();
            ShowDialog(dlg);


            RefreshAllForm();
        }
        public void 导入客户()
        {
            if (!CheckPower(PowerType.系统管理_导入客户信息))
                return;

            ZalneNex.Utility.Import.frmImportSelect_Customer dlg = new ZalneNex.Utility.Import.frmImportSelect_Customer();
            ShowDialog(dlg);


            RefreshAllForm();
        }
        public void 交班结算()
        {
            if (!CheckPower(PowerType.系统管理_交班结算))
                return;

            // 0 is passed to DoDayBalance for a new shift settlement.
            DoDayBalance(0);
        }
        public void 交班统计()
        {
            if (!CheckPower(PowerType.系统管理_交班结算统计))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgSettlementList));
        }
        public void 库存盘点()
        {
            if (!CheckPower(PowerType.系统管理_盘点增加))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgStocktaking));
        }
        public void 盘点统计()
        {
            if (!CheckPower(PowerType.系统管理_盘点统计))
                return;

            ShowMdiChild(typeof(zalbeVo.Report.dlgStocktakingList));
        }

        /// <summary>
        /// Backup and restore, and the data check below, open without any permission check.
        /// </summary>
        public void 备份还原()
        {
            ShowMdiChild(typeof(MdiChildForm_DataBackUp));
        }
        public void 数据检查()
        {
            dlgBackWorker dlg = new dlgBackWorker();

            dlg.m_strTitleForm = "检查数据完整性";
            dlg.m_strTitleInit = "正在检查数据完整性……";
            dlg.m_strMsgInit = "正在初始化……";
            dlg.m_strMsgRunning = "处理中，请稍候……";
            dlg.m_strMsgSucceed = "数据检查完成，数据库状态良好！";
            dlg.m_strMsgFailed = "数据检查失败，请联系技术人员！";
            // The progress function must be registered before the dialog is shown, since the
            // dialog runs it as its work step.
            CallAddProgressFunc(dlg, dlg_eProgressFunc);

            if (ShowDialog(dlg) != DialogResult.OK)
                return;

            CloseAllChild();

            RefreshWindowList(barWindowList);
        }
        /// <summary>
        /// Progress-dialog work step for the data check; the dialog shows the success or failure
        /// message set above.
        /// </summary>
        protected bool dlg_eProgressFunc()
        {
            // Compacts the database file (vacuum, no data removed) before the recalculation; if the
            // dialog returns OK, every open child is closed and the window list is rebuilt.
            DataMgr.Instance.ShrinkDb();

            // The result of the recalculation, called with all four flags true, is the value
            // handed back to the progress dialog.
            return CallRecalcDataInfo(true, true, true, true);
        }
        #endregion
    }
}
