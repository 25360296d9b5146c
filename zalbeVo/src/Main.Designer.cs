using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTabbedMdi;

namespace zalbeVo
{
	public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private static Main m_instance;
		private System.Windows.Forms.Timer timerMain;
		private bool m_bLoaded;
		private System.Windows.Forms.NotifyIcon notifyIconMain;
		private System.Windows.Forms.ContextMenuStrip notifyMenuMain;
		private RibbonControl ribbonControlMain;
		private RibbonStatusBar ribbonStatusBarMain;
		private RibbonPage pageGoods;
		private RibbonPage pageSale;
		private RibbonPage pageFinance;
		private RibbonPage pageSystem;
		private RibbonPage pageHelp;
		private XtraTabbedMdiManager tabbedMdiManagerMain;
		private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeelMain;
		private BarListItem barSkinList;
		private BarListItem barWindowList;
		private BarStaticItem barStaticUser;
		private BarStaticItem barStaticDate;
		private BarStaticItem barStaticCash;
		private BarButtonItem barSingleSale;
		private BarButtonItem barBatchSale;
		private BarButtonItem barOtherSale;
		private BarButtonItem MRdDl5iyok;
		private BarButtonItem barGoodsBrowse;
		private BarButtonItem barGoodsIn;
		private BarListItem barGoodsInList;
		private BarButtonItem barQuickGoodsIn;
		private BarButtonItem barGoodsOut;
		private BarListItem barQualityTip;
		private BarButtonItem barGoodsOther;
		private BarButtonItem barInStat;
		private BarListItem barInReport;
		private BarButtonItem barQuickInStat;
		private BarButtonItem barOutStat;
		private BarButtonItem bar库存盘点;
		private BarButtonItem bar盘点统计;
		private BarButtonItem barSaleStat;
		private BarButtonItem barSaleDetail;
		private BarButtonItem barSaleAnalysis;
		private BarButtonItem bar交班结算;
		private BarButtonItem bar交班统计;
		private BarButtonItem barPointSetup;
		private BarButtonItem barMemberConfig;
		private BarButtonItem barCashIn;
		private BarButtonItem barCashOut;
		private BarButtonItem barCashStat;
		private BarButtonItem barCashBalance;
		private BarButtonItem barCustomer;
		private BarButtonItem barSupplier;
		private BarButtonItem barReceivablePayable;
		private BarButtonItem barReceivable;
		private BarButtonItem barPayable;
		private BarButtonItem bar往来对账;
		private BarButtonItem bar往来明细;
		private BarButtonItem bar配置;
		private BarButtonItem bar修改密码;
		private BarButtonItem bar用户管理;
		private BarButtonItem bar数据初始化;
		private BarListItem bar数据维护;
		private BarButtonItem bar备份还原;
		private BarListItem barImport;
		private BarButtonItem bar刷新;
		private BarButtonItem bar打印;
		private BarButtonItem bar导出;
		private BarButtonItem bar关闭;
		private BarButtonItem bar帮助;
		private BarListItem bar在线帮助;
		private BarButtonItem bar帮助教程;
		private BarButtonItem bar关于;
		private BarButtonItem bar购买软件;
		private BarButtonItem bar客户服务;
		private BarButtonItem bar官方网站;
		private BarButtonItem bar留言反馈;
		private BarButtonItem bar检查更新;

		private BarButtonItem NewItem(string strCaption, ItemClickEventHandler handler)
		{
			BarButtonItem item = new BarButtonItem();
			item.Caption = strCaption;
			item.ItemClick += handler;
			return item;
		}

		private BarListItem NewList(string strCaption, string[] astrItems, ListItemClickEventHandler handler)
		{
			BarListItem item = new BarListItem();
			item.Caption = strCaption;
			item.Strings.AddRange(astrItems);
			if (handler != null)
				item.ListItemClick += handler;
			return item;
		}

		private RibbonPage NewPage(string strText, params RibbonPageGroup[] groups)
		{
			RibbonPage page = new RibbonPage(strText);
			foreach (RibbonPageGroup group in groups)
				page.Groups.Add(group);
			return page;
		}

		private RibbonPageGroup NewGroup(string strText, params BarItem[] items)
		{
			RibbonPageGroup group = new RibbonPageGroup(strText);
			foreach (BarItem item in items)
				group.ItemLinks.Add(item);
			return group;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ribbonControlMain = new RibbonControl();
			this.ribbonStatusBarMain = new RibbonStatusBar();
			this.tabbedMdiManagerMain = new XtraTabbedMdiManager(this.components);
			this.defaultLookAndFeelMain = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
			this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
			// Mono's NotifyIcon(IContainer) does not add itself: added here so Dispose removes the tray icon.
			this.components.Add(this.notifyIconMain);
			this.notifyMenuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.SuspendLayout();

			// 商品
			this.barGoodsBrowse = NewItem("商品浏览", barGoodsBrowse_ItemClick);
			this.barGoodsIn = NewItem("商品入库", barGoodsIn_ItemClick);
			this.barGoodsInList = NewList("入库", new string[] { "单品入库", "批量入库" }, barGoodsInList_ListItemClick);
			this.barQuickGoodsIn = NewItem("快捷入库", barQuickGoodsIn_ItemClick);
			this.barGoodsOut = NewItem("商品出库", barGoodsOut_ItemClick);
			this.barQualityTip = NewList("保质期提醒", new string[] { "保质期提醒" }, barQualityTip_ListItemClick);
			this.barGoodsOther = NewItem("其他", barGoodsOther_ItemClick);
			this.barInStat = NewItem("入库统计", barInStat_ItemClick);
			this.barInReport = NewList("入库报表", new string[] { "入库统计", "入库明细" }, barInReport_ListItemClick);
			this.barQuickInStat = NewItem("快捷入库统计", barQuickInStat_ItemClick);
			this.barOutStat = NewItem("出库统计", barOutStat_ItemClick);
			this.bar库存盘点 = NewItem("库存盘点", 库存盘点_ItemClick);
			this.bar盘点统计 = NewItem("盘点统计", 盘点统计_ItemClick);
			// 销售
			this.barSingleSale = NewItem("单品销售", barSingleSale_ItemClick);
			this.barBatchSale = NewItem("批量销售", barBatchSale_ItemClick);
			this.barOtherSale = NewItem("其他销售", barOtherSale_ItemClick);
			this.barSaleStat = NewItem("销售统计", barSaleStat_ItemClick);
			this.barSaleDetail = NewItem("销售明细", barSaleDetail_ItemClick);
			this.barSaleAnalysis = NewItem("销售分析", barSaleAnalysis_ItemClick);
			this.bar交班结算 = NewItem("交班结算", 交班结算_ItemClick);
			this.bar交班统计 = NewItem("交班统计", 交班统计_ItemClick);
			this.barPointSetup = NewItem("积分设置", barPointSetup_ItemClick);
			this.barMemberConfig = NewItem("会员设置", barMemberConfig_ItemClick);
			// 财务往来
			this.barCashIn = NewItem("现金收入", barCashIn_ItemClick);
			this.barCashOut = NewItem("现金支出", barCashOut_ItemClick);
			this.barCashStat = NewItem("收支统计", barCashStat_ItemClick);
			this.barCashBalance = NewItem("现金余额", barCashBalance_ItemClick);
			this.barCustomer = NewItem("客户信息", barCustomer_ItemClick);
			this.barSupplier = NewItem("供货商信息", barSupplier_ItemClick);
			this.barReceivablePayable = NewItem("应收应付", barReceivablePayable_ItemClick);
			this.barReceivable = NewItem("应收增加", barReceivable_ItemClick);
			this.barPayable = NewItem("应付增加", barPayable_ItemClick);
			this.bar往来对账 = NewItem("往来对账", 往来对账_ItemClick);
			this.bar往来明细 = NewItem("往来明细", 往来明细_ItemClick);
			// 系统管理
			this.bar配置 = NewItem("参数配置", 配置_ItemClick);
			this.bar修改密码 = NewItem("修改密码", 修改密码_ItemClick);
			this.bar用户管理 = NewItem("用户管理", 用户管理_ItemClick);
			this.bar数据初始化 = NewItem("数据初始化", 数据初始化_ItemClick);
			this.bar数据维护 = NewList("数据维护", new string[] { "数据初始化", "数据检查" }, 数据维护_ListItemClick);
			this.bar备份还原 = NewItem("备份还原", 备份还原_ItemClick);
			this.barImport = NewList("数据导入", new string[] { "导入商品信息", "导入供应商", "导入客户" }, barImport_ListItemClick);
			this.bar刷新 = NewItem("刷新", 刷新_ItemClick);
			this.bar打印 = NewItem("打印", 打印_ItemClick);
			this.bar导出 = NewItem("导出", 导出_ItemClick);
			this.bar关闭 = NewItem("退出", 关闭_ItemClick);
			this.barSkinList = NewList("皮肤", new string[0], null);
			this.barWindowList = NewList("窗口", new string[0], null);
			// 帮助
			this.bar帮助 = NewItem("帮助", 帮助_ItemClick);
			this.bar在线帮助 = NewList("在线帮助", new string[] { "在线帮助" }, 帮助_ListItemClick);
			this.bar帮助教程 = NewItem("帮助教程", 帮助教程_ItemClick);
			this.bar关于 = NewItem("关于", 关于_ItemClick);
			this.bar购买软件 = NewItem("购买软件", 购买软件_ItemClick);
			this.MRdDl5iyok = NewItem("注册认证", msgReg_ItemClick);
			this.bar客户服务 = NewItem("客户服务", 客户服务_ItemClick);
			this.bar官方网站 = NewItem("官方网站", 官方网站_ItemClick);
			this.bar留言反馈 = NewItem("留言反馈", 留言反馈_ItemClick);
			this.bar检查更新 = NewItem("检查更新", 检查更新_ItemClick);
			// 状态栏
			this.barStaticUser = new BarStaticItem();
			this.barStaticDate = new BarStaticItem();
			this.barStaticCash = new BarStaticItem();
			this.barStaticDate.Caption = DateTime.Now.ToString("yyyy-MM-dd");

			this.ribbonControlMain.Items.AddRange(new BarItem[] {
				barGoodsBrowse, barGoodsIn, barGoodsInList, barQuickGoodsIn, barGoodsOut, barQualityTip, barGoodsOther,
				barInStat, barInReport, barQuickInStat, barOutStat, bar库存盘点, bar盘点统计,
				barSingleSale, barBatchSale, barOtherSale, barSaleStat, barSaleDetail, barSaleAnalysis, bar交班结算, bar交班统计, barPointSetup, barMemberConfig,
				barCashIn, barCashOut, barCashStat, barCashBalance, barCustomer, barSupplier, barReceivablePayable, barReceivable, barPayable, bar往来对账, bar往来明细,
				bar配置, bar修改密码, bar用户管理, bar数据初始化, bar数据维护, bar备份还原, barImport, bar刷新, bar打印, bar导出, bar关闭, barSkinList, barWindowList,
				bar帮助, bar在线帮助, bar帮助教程, bar关于, bar购买软件, MRdDl5iyok, bar客户服务, bar官方网站, bar留言反馈, bar检查更新,
				barStaticUser, barStaticDate, barStaticCash });

			this.pageGoods = NewPage("商品管理",
				NewGroup("商品", barGoodsBrowse, barGoodsIn, barGoodsInList, barQuickGoodsIn, barGoodsOut, barQualityTip, barGoodsOther),
				NewGroup("入库出库", barInStat, barInReport, barQuickInStat, barOutStat),
				NewGroup("盘点", bar库存盘点, bar盘点统计));
			this.pageSale = NewPage("销售管理",
				NewGroup("销售", barSingleSale, barBatchSale, barOtherSale),
				NewGroup("销售报表", barSaleStat, barSaleDetail, barSaleAnalysis),
				NewGroup("交班", bar交班结算, bar交班统计),
				NewGroup("其他", barPointSetup, barMemberConfig));
			this.pageFinance = NewPage("财务往来",
				NewGroup("现金", barCashIn, barCashOut, barCashStat, barCashBalance),
				NewGroup("往来", barCustomer, barSupplier, barReceivablePayable, barReceivable, barPayable, bar往来对账, bar往来明细));
			this.pageSystem = NewPage("系统管理",
				NewGroup("系统", bar配置, bar修改密码, bar用户管理),
				NewGroup("数据", bar数据初始化, bar数据维护, bar备份还原, barImport),
				NewGroup("视图", bar刷新, bar打印, bar导出, barSkinList, barWindowList, bar关闭));
			this.pageHelp = NewPage("帮助",
				NewGroup("帮助", bar帮助, bar在线帮助, bar帮助教程, bar关于),
				NewGroup("服务", bar购买软件, MRdDl5iyok, bar客户服务, bar官方网站, bar留言反馈, bar检查更新));

			this.ribbonControlMain.Pages.Add(this.pageGoods);
			this.ribbonControlMain.Pages.Add(this.pageSale);
			this.ribbonControlMain.Pages.Add(this.pageFinance);
			this.ribbonControlMain.Pages.Add(this.pageSystem);
			this.ribbonControlMain.Pages.Add(this.pageHelp);
			this.ribbonControlMain.StatusBar = this.ribbonStatusBarMain;

			this.ribbonStatusBarMain.Ribbon = this.ribbonControlMain;
			this.ribbonStatusBarMain.ItemLinks.Add(this.barStaticUser);
			this.ribbonStatusBarMain.ItemLinks.Add(this.barStaticDate);
			this.ribbonStatusBarMain.ItemLinks.Add(this.barStaticCash);

			this.tabbedMdiManagerMain.MdiParent = this;

			this.notifyMenuMain.Items.Add("单品销售", null, new EventHandler(ShowSingleSale_Click));
			this.notifyMenuMain.Items.Add("帮助", null, new EventHandler(帮助_Click));
			this.notifyMenuMain.Items.Add("关于", null, new EventHandler(关于_Click));
			this.notifyMenuMain.Items.Add(new ToolStripSeparator());
			this.notifyMenuMain.Items.Add("退出", null, new EventHandler(退出_Click));
			this.notifyIconMain.ContextMenuStrip = this.notifyMenuMain;
			this.notifyIconMain.Visible = true;

			this.ClientSize = new System.Drawing.Size(1024, 700);
			this.Controls.Add(this.ribbonStatusBarMain);
			this.Controls.Add(this.ribbonControlMain);
			this.IsMdiContainer = true;
			this.Ribbon = this.ribbonControlMain;
			this.StatusBar = this.ribbonStatusBarMain;
			this.Name = "Main";
			this.WindowState = FormWindowState.Maximized;
			this.Load += new EventHandler(this.Main_Load);
			this.FormClosing += new FormClosingEventHandler(this.Main_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
