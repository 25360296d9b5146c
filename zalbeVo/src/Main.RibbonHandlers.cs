/*
 * Main's ribbon and shell behaviour: opening and tabbing MDI child forms, tray balloon notices,
 * the skin menu with its saved choice, and a one-second timer for the date caption and the
 * on-the-hour notice. LoadSkinMenu fills the skin list and then calls LoadSavedSkin, which relies
 * on the default entry that LoadSkinMenu appends. Ribbon click handlers pass each command on to a
 * matching method on Main, or open a form directly through ShowMdiChild or ShowDialog.
 */
using System;
using System.Net;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars.Ribbon;
using zalbeVo.Data;

namespace zalbeVo
{
	public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		//关闭所有的子窗口
		public void CloseAllOtherChild()
		{
			// Loops over a snapshot array, so closing a child while iterating does not shift the
			// loop; only the active child stays open.
			System.Windows.Forms.Form[] frm=this.MdiChildren;

			for(int i=0;i<frm.Length;i++)
			{
				System.Windows.Forms.Form dlg=frm[i];

				if(dlg==null)
					continue;
				if(this.ActiveMdiChild==dlg)
					continue;

				dlg.Close();
			}
		}

		public void ShowMdiChild(System.Type dlgType)
		{
			System.Windows.Forms.Form[] frm=this.MdiChildren;

			for(int i=0;i<frm.Length;i++)
			{
				System.Windows.Forms.Form dlg=frm[i];
			
				if(dlg==null)
					continue;
				// Matches the exact runtime type only, so an open instance of a subclass does not
				// count and a new form is created.
				if(dlg.GetType()!=dlgType)
					continue;

				dlg.Activate();

				return;
			}

			// Needs a public parameterless constructor and a Form-derived type; the form's tab is
			// created when it is shown.
			System.Windows.Forms.Form frmDlg=Activator.CreateInstance(dlgType) as System.Windows.Forms.Form;

			frmDlg.MdiParent=this;

			frmDlg.Show();

			//
			//	Create icon
			//
			Bitmap bmp=null;

			// Forms without their own icon borrow the parent's icon, and either one is scaled to
			// 16x16 for the tab.
			if(frmDlg.Icon != null)
				bmp=frmDlg.Icon.ToBitmap();
			else
				bmp=(Bitmap)frmDlg.MdiParent.Icon.ToBitmap();

			Image img=new Bitmap(bmp,16, 16);

			//
			//	Get XtraMdiTabPage object
			//

			XtraMdiTabPage xtraMdiTabPage=(XtraMdiTabPage)this.tabbedMdiManagerMain.Pages[this.tabbedMdiManagerMain.Pages.Count-1];

			
			if(xtraMdiTabPage.Text.Length<8)
			{
				// Pads with the full-width ideographic space so short titles give tabs a steadier
				// width, e.g. a two-character title gets six padding characters to reach 8.
				xtraMdiTabPage.Text=xtraMdiTabPage.Text.PadRight(8,'　');
			}
			

			xtraMdiTabPage.Image=img;
		}

		public void ShowMdiChild(System.Windows.Forms.Form dlg)
		{
			Bitmap bmp=null;

			// Unlike the type overload, this one never looks for an existing instance, so each
			// call adds another tab.
			dlg.MdiParent=this;

			dlg.Show();
			
			if(dlg.Icon != null)
				bmp=(Bitmap)dlg.Icon.ToBitmap();
			else
				bmp=(Bitmap)dlg.MdiParent.Icon.ToBitmap();

			Image img=new Bitmap(bmp,16, 16);

			
			//
			//	Get XtraMdiTabPage object
			//

			XtraMdiTabPage xtraMdiTabPage=(XtraMdiTabPage)this.tabbedMdiManagerMain.Pages[this.tabbedMdiManagerMain.Pages.Count-1];

			xtraMdiTabPage.Image=img;

			if(xtraMdiTabPage.Text.Length<8)
			{
				xtraMdiTabPage.Text=xtraMdiTabPage.Text.PadRight(8,'　');
			}

		}
		//
		//	显示消息提示框
		//
		public void ShowNotify(string strText)
		{
			// Shows for 100 ms, using the product name as the balloon title.
			this.notifyIconMain.ShowBalloonTip(100,Application.ProductName,strText,ToolTipIcon.Info);
		}


		//加载皮肤菜单
		private void LoadSkinMenu()
		{
			// Skins must be registered before the loop below lists them, or only the built-in
			// skins would appear.
			DevExpress.UserSkins.BonusSkins.Register();
			DevExpress.Skins.SkinManager.EnableFormSkins();
			DevExpress.Skins.SkinManager.EnableMdiFormSkins();

			this.barSkinList.ListItemClick+=new DevExpress.XtraBars.ListItemClickEventHandler(SkinMenu_ListItemClick);

			foreach(DevExpress.Skins.SkinContainer skinContainer in DevExpress.Skins.SkinManager.Default.Skins)
			{
				this.barSkinList.Strings.Add(skinContainer.SkinName);
			}
			
			// The default entry is always appended last, after every registered skin name.
			this.barSkinList.Strings.Add("默认皮肤");

			LoadSavedSkin();
		}

		//加载保存的皮肤
		private void LoadSavedSkin()
		{
			ZalneNex.Utility.Ini ini=new ZalneNex.Utility.Ini();

			//
			//	取上一次设置的皮肤序号
			//
			int n=ini.ReadInt("Main","SkinIndex",-1);

			// A missing key (-1) or an index past the list falls back to the default entry; e.g.
			// with 40 skins the default sits at 40, so a saved 45 becomes 40.
			if(n==-1 || n>=this.barSkinList.Strings.Count)
			{
				//	加载默认皮肤
				n=this.barSkinList.Strings.IndexOf("默认皮肤");
			}

			//	设置皮肤
			this.barSkinList.ItemIndex=n;

			SetSkin(n);
		}

		//菜单条事件
		private void SkinMenu_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			// Applies the skin before saving, so the next start restores this same list index.
			SetSkin(e.Index);

			ZalneNex.Utility.Ini ini=new ZalneNex.Utility.Ini();
			//保存皮肤
			ini.WriteInt("Main","SkinIndex",e.Index);
		}

		//设置皮肤
		private void SetSkin(int n)
		{
			string strSkinName=(string)this.barSkinList.Strings[n];

			//加载默认皮肤
			if(strSkinName=="默认皮肤")
				strSkinName="Lilian";

			this.defaultLookAndFeelMain.LookAndFeel.SetSkinStyle(strSkinName);
		}

		//初始计时器
		private void InitTimer()
		{
			// Ticks once per second, which keeps the date caption current and lets Timer_Tick test
			// for second zero.
			this.timerMain.Interval=1000;

			this.timerMain.Tick+=new EventHandler(Timer_Tick);
			this.timerMain.Enabled=true;

			if(Data.SysCfg.EnableTimerWeb)
			{
				string strInfo,strFormat;
				
				// The flag chooses which of the two strings is passed on.
				if(Data.SysCfg.m_bFreeVersion)
					strInfo=@"http://www.shop.example/index.php?/media/19762,12719.html";
				else
					strInfo=@"http://www.shop.example/index.php?/category/118.html";

				strFormat="你好,免费姐妹-{0}-{1}({2})。再想法玩遍新新中国么？\r\n";

				// The host name, registered user and registration ID fill the three numbered
				// placeholders.
				strInfo=String.Format(strFormat,Dns.GetHostName(),Data.SysCfg.m_strRegUser,Data.SysCfg.m_strRegID,strInfo);

				ShowWebTip(40000,strInfo);
			}
		}

		private void Timer_Tick(object sender,EventArgs e)
		{
			string strText;

			//设置日期
			this.barStaticDate.Caption=GetDateString();

			//显示提示信息
			if(zalbeVo.Data.SysCfg.m_bUseHourTip)
			{
				DateTime dt=DateTime.Now;

				// The notice fires only on a tick that falls within second zero of minute zero,
				// which happens at most once per hour.
				if(dt.Minute==0)
				{
					DateTime dtNow=DateTime.Now;

					if(dtNow.Second==0)
					{
						strText=string.Format("现在是{0}时整：",DateTime.Now.Hour);

						this.ShowNotify(strText);
					}
				}
			}
		}

		//停止计时器
		private void StopTimer()
		{
			this.timerMain.Stop();
		}


		#region 商品
		private void barGoodsBrowse_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Goods commands pass 0 to the in and out methods, the same as the quick-entry button.
			商品浏览();

		}
		
		private void barGoodsIn_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			商品入库(0);
		}

		private void barSingleSale_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
			单品销售();
		}
		

		private void barGoodsOther_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}
		#endregion
		
		#region 销售
		private void barSaleStat_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			销售统计();
		}
		private void barSaleDetail_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			销售明细();
		}
		private void barSaleAnalysis_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			销售分析();
		}
		#endregion
			
		#region 进货
		private void barInStat_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			入库统计();
		}
		private void barGoodsOut_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			商品出库(0);
		}

		/// <summary>
		/// 商品入库/批量入库
		/// </summary>
		private void barGoodsInList_ListItemClick(object sender,DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			switch(e.Index)
			{
			// Item 0 opens single-item goods-in, and any other item opens batch goods-in.
			case 0:			
				商品入库(0);

				break;
			default:
				商品入库_批量(0);

				break;
			}
		}

		/// <summary>
		/// 快捷商品入库
		/// </summary>
		private void barQuickGoodsIn_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			商品入库(0);
		}


		private void barInReport_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			switch(e.Index)
			{
			// Item 0 opens the goods-in summary, and any other item opens the goods-in detail.
			case 0:
				入库统计();
				break;

			default:
				入库明细();
				break;
			}
		}

		private void barQuickInStat_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			入库统计();
		}

		
		/// <summary>
		/// 保质期提醒
		/// </summary>
		private void barQualityTip_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			// Only the first list item is handled, and it passes false; the other items do
			// nothing.
			if(e.Index == 0)
			{
				保质期提醒(false);
			}
		}

		private void barOutStat_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			出库统计();
		}

		#endregion
		
		#region 财务
		private void barCashOut_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			现金支出();
		}
		private void barCashIn_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			现金收入();
		}
		private void barCashStat_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			收支统计();
		}
		private void barCashBalance_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			现金余额();
		}
		#endregion

		#region 其他
		private void barPointSetup_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Uses the type overload, so a second click brings the open setup form forward instead
			// of opening a new one.
			ShowMdiChild(typeof(zalbeVo.Report.dlgPointSetup));
		}
		private void barOtherSale_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
			
		{
			其他销售();
		}
		private void barMemberConfig_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The member settings open through ShowDialog rather than as an MDI tab.
			ShowDialog(new zalbeVo.SysManage.dlgMemberConfig());
		}
		private void barBatchSale_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			批量销售();
		}
		#endregion
		
		#region 往来
		/// <summary>
		/// Customer, supplier, receivable and payable buttons each call their matching method
		/// directly with no arguments.
		/// </summary>
		private void barCustomer_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			客户信息();
		}
		private void barSupplier_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			供货商信息();
		}
		private void barReceivablePayable_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			应收应付();
		}
		private void barReceivable_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			应收();
		}
		private void barPayable_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
		{
			应付();
		}
		#endregion
	}
}
