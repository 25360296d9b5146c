/*
 * Routes ribbon and menu clicks of the main MDI form to public command methods. Each command opens
 * a modal dialog, shows an MDI child through ShowMdiChild, opens a web page through OpenWeb, or
 * passes the call on to MDI children through IRefresh, IPrint and IExport. The goods, goods-in and
 * sales commands first check a PowerType through DataUser.HasPowerWithMsg or DataUser.HasPower,
 * and return without acting when it is refused. List-item handlers pick a command by the clicked
 * index, and starting a sale also depends on m_bLoaded and on the first form in
 * Application.OpenForms.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraTreeList;
using System.Data.OleDb;
using ZalneNex;
using ZalneNex.Interface;
using System.Runtime.ExceptionServices;
using zalbeVo.Report;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo
{
    public partial class Main :  DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region 界面事件
        /// <summary>
        /// The click handlers hold no logic of their own: each calls the command method of the same
        /// name. Ribbon items and plain menu items (退出, 帮助, 关于 have both kinds) therefore share one
        /// implementation, so changes belong in the command methods below.
        /// </summary>
        void 往来对账_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.往来对账();
        }

        void 往来明细_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.往来明细();
        }

        void 配置_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.配置();
        }


        void 修改密码_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            修改密码();
        }

        void 用户管理_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            用户管理();
        }

        void 刷新_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.刷新();
        }

        void 打印_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            打印报表();
        }

        void 导出_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            导出数据();
        }

        void 关闭_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            退出();
        }

        void 退出_Click(object sender, EventArgs e)
        {
            退出();
        }


        void 数据初始化_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.数据初始化();
        }

        void 备份还原_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            备份还原();
        }

        void 交班结算_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            交班结算();
        }

        void 交班统计_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            交班统计();
        }

        void 库存盘点_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            库存盘点();
        }

        void 盘点统计_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            盘点统计();
        }

        private void 数据维护_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            // Index 0 runs 数据初始化 and every other index runs 数据检查, so a list entry added later
            // falls into 数据检查 unless it gets its own case.
            switch (e.Index)
            {
                case 0:
                    this.数据初始化();
                    break;
                default:
                    this.数据检查();
                    break;
            }
        }

        void barImport_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            // Indexes 0 and 1 pick the first two imports and any other index falls through to
            // 导入客户, so a new import entry needs a case placed before default.
            switch (e.Index)
            {
                case 0:
                    this.导入商品信息();
                    break;
                case 1:
                    this.导入供应商();
                    break;
                default:
                    this.导入客户();
                    break;
            }
        }

        void 帮助_Click(object sender, EventArgs e)
        {
            帮助();
        }

        void 关于_Click(object sender, EventArgs e)
        {
            关于();
        }

        void 帮助_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            帮助();
        }

        void 关于_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            关于();
        }

        void 购买软件_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            购买软件();
        }

        void 客户服务_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            客户服务();
        }

        void 官方网站_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            官方网站();
        }

        void 留言反馈_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            留言反馈();
        }

        void 检查更新_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            检查更新();
        }

        void 帮助教程_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            帮助教程();
        }

        void 帮助_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            string strPath = "";
            // Only the first list entry (index 0) does anything; every other index returns without
            // opening a page.
            if (e.Index != 0)
            {
                return;
            }
            strPath = "https://www.example.example/help";
            OpenWeb(strPath);
        }
        #endregion

        #region 公共函数
        public void Welcome()
        {
            // Shows dlgWelcome as an MDI child, through the same ShowMdiChild path the report
            // windows use.
            ShowMdiChild(typeof(zalbeVo.dlgWelcome));
        }
        //商品留言建议反馈
        public void 留言反馈()
        {
            OpenWeb(zalbeVo.Config.ConstWeb.weHelp);
        }

        public void 官方网站()
        {
            OpenWeb("https://www.example.example/");
        }

        public void 客户服务()
        {
            // The dialogs in this region are shown with ShowDialog, so the main form waits until
            // each one is closed.
            zalbeVo.SysManage.dlgService dlg = new zalbeVo.SysManage.dlgService();
            dlg.ShowDialog();
        }

        void msgReg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.注册认证();
        }
        public void 注册认证()
        {
            zalbeVo.SysManage.dlgReg dlg = new zalbeVo.SysManage.dlgReg();
            dlg.ShowDialog();
        }
        public void 修改密码()
        {
            zalbeVo.SysManage.dlgPassword dlg = new zalbeVo.SysManage.dlgPassword();
            dlg.ShowDialog();
        }
        public void 退出()
        {
            Close();
        }

        public void 关于()
        {
            zalbeVo.Forms.AboutBox About = new zalbeVo.Forms.AboutBox();
            About.ShowDialog();
        }

        public void 帮助()
        {
            CallShowHelp(ZalneNex.Utility.HelpManager.Instance, this, ZalneNex.Utility.HelpType.欢迎使用);
        }

        public void 刷新()
        {
            // Every open MDI child that implements IRefresh reloads via RefreshTheData with a null
            // sender and EventArgs.Empty; children without the interface are skipped.
            Form[] objList = this.MdiChildren;
            foreach (Form obj in objList)
            {
                IRefresh i = obj as IRefresh;
                if (i != null)
                {
                    i.RefreshTheData(null, EventArgs.Empty);
                }
            }
        }

        //打印报表
        private void 打印报表()
        {
            Form obj = (Form)this.ActiveMdiChild;
            IPrint view = obj as IPrint;
            // Nothing happens when no child is active or the active child does not implement
            // IPrint; a null ActiveMdiChild also makes view null.
            if ((obj == null) || (view == null))
            {
                return;
            }
            view.Print(true);
        }

        //导出报表
        private void 导出数据()
        {
            Form obj = (Form)this.ActiveMdiChild;
            // Same rule as printing: only an active child that implements IExport is asked to
            // export.
            IExport view = obj as IExport;
            if ((obj == null) || (view == null))
            {
                return;
            }
            view.Export();
        }

        public void 帮助教程()
        {
            ShowMdiChild(typeof(zalbeVo.Report.HelpPage));
        }
        public void 检查更新()
        {
            zalbeVo.SysManage.dlgUpdate dlgUpdate = new zalbeVo.SysManage.dlgUpdate();
            dlgUpdate.ShowDialog();
        }
        #endregion

        #region 商品管理
        public void 商品浏览(params bool[] bMsg)
        {
            bool bHavePower;
            // Called with no argument or with true, the check is HasPowerWithMsg; only an explicit
            // false uses HasPower. Example: 商品浏览() uses HasPowerWithMsg, 商品浏览(false) uses
            // HasPower.
            if (bMsg.Length > 0 && bMsg[0] == false)
            {
                bHavePower = DataUser.HasPower(PowerType.商品管理_浏览);
            }
            else
            {
                bHavePower = DataUser.HasPowerWithMsg(PowerType.商品管理_浏览);
            }
            if (bHavePower == false)
            {
                return;
            }
            ShowMdiChild(typeof(zalbeVo.Report.dlgGoodsView));
        }

        public bool 保质期提醒(bool bAutoRun)
        {
            bool bCheckOk = true;
            // With bAutoRun the right is checked by HasPower, and CallGoodsExpirationNeedToShow
            // decides whether the window opens. Without bAutoRun, HasPowerWithMsg is used and
            // bCheckOk stays true, so a granted right always opens the window.
            if (bAutoRun)
            {
                if (DataUser.HasPower(PowerType.商品管理_保质期提醒) == false)
                { return false; }
                else
                { bCheckOk = CallGoodsExpirationNeedToShow(); }
            }
            else
            {
                if (DataUser.HasPowerWithMsg(PowerType.商品管理_保质期提醒) == false)
                { return false; }
            }
            if (bCheckOk)
            {
                ShowMdiChild(typeof(zalbeVo.Report.dlgGoodsExpiration));
            }
            // True only when dlgGoodsExpiration was shown; false when the right was refused or the
            // automatic check found nothing to show.
            return bCheckOk;
        }

        public void 修改商品(long nID)
        {
            if (DataUser.HasPowerWithMsg(PowerType.商品管理_修改) == false)
            {
                return;
            }
            ModifyGoods(nID);
        }

        //商品入库
        public void 商品入库(long nGoodsID)
        {
            if (DataUser.HasPowerWithMsg(PowerType.商品入库_添加) == false)
            {
                return;
            }
            AddGoodsIn(nGoodsID);
        }

        public void 商品入库_批量(long nID)
        {
            // A positive nID needs the 商品入库_修改 right and zero or less needs 商品入库_添加; both branches
            // then hand the same nID to GoodsInByList.
            if (nID > 0)
            {
                if (DataUser.HasPowerWithMsg(PowerType.商品入库_修改) == false)
                {
                    return;
                }
                GoodsInByList(nID);
            }
            else
            {
                if (DataUser.HasPowerWithMsg(PowerType.商品入库_添加) == false)
                {
                    return;
                }
                GoodsInByList(nID);
            }
        }

        //商品入库2
        public bool 修改入库(long nID, GoodsInType gitType)
        {
            if (DataUser.HasPowerWithMsg(PowerType.商品入库_修改) == false)
            {
                return false;
            }

            // GoodsInType.入库 goes to ModifyGoodsIn and any other type to GoodsInByList. The result
            // is theirs, or false when the right is refused first.
            if (gitType == GoodsInType.入库)
            {
                return ModifyGoodsIn(nID);
            }
            else
            {
                return GoodsInByList(nID);
            }
        }
        #endregion

        #region 市场销售
        public void 单品销售()
        {
            // While m_bLoaded is false, no sale window opens, whatever rights the user holds. The
            // message comes before the rights check.
            if (m_bLoaded == false)
            {
                ShowMsg("当前不能进行商品销售");
                return;
            }

            // Only the first entry of Application.OpenForms is compared with dlgSale. If that form
            // is a dlgSale the call returns silently; a dlgSale at a later position does not stop
            // a new sale window.
            if (Application.OpenForms.Count > 0)
            {
                Form childForm = Application.OpenForms[0];

                if (childForm.GetType() == typeof(zalbeVo.POS.dlgSale))
                {
                    return;
                }
            }

            if (DataUser.HasPowerWithMsg(PowerType.商品销售_商品销售) == false)
            {
                return;
            }

            // The ID 0L is passed here, whereas 单品销售_修改 passes the ID of an existing sale.
            SaleGoodsByList(0L);
        }

        public void 单品销售_修改(long nID)
        {
            // Unlike 单品销售, this path checks neither m_bLoaded nor the open forms; only the 商品销售修改
            // right gates it.
            if (DataUser.HasPowerWithMsg(PowerType.商品销售_商品销售修改) == false)
            {
                return;
            }
            SaleGoodsByList(nID);
        }

        public void 商品销售_修改(long nID, string strFlowNo)
        {
            SaleInfo info = null;
            // A positive nID looks the sale up by ID and ignores strFlowNo; zero or less looks it
            // up by strFlowNo. No right is checked here, and on the single-item path 单品销售_修改 does
            // that check.
            if (nID > 0)
            {
                info = (SaleInfo)CallGetSaleInfoById(nID);
            }
            else
            {
                info = (SaleInfo)CallGetSaleInfoByCode(strFlowNo);
            }
            // PosType.单品销售 goes to 单品销售_修改 and any other type to 批量销售_修改. Both receive info.ID
            // rather than nID, so a sale found by flow number is still edited by its ID.
            if (CallGetSalePosType(info) == PosType.单品销售)
            {
                单品销售_修改(info.ID);
            }
            else
            {
                批量销售_修改(info.ID);
            }
        }
        #endregion
    }
}
