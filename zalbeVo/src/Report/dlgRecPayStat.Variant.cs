/*
 * A DevExpress form that queries receipt and payment statistics, shows them in grids and charts,
 * and toggles several action buttons from the results. Load sets up views, filter editors and help
 * hooks, then calls Thread_F5. Thread_F5 holds the global F5 lock while _Refresh runs on the UI
 * thread under a wait dialog, then marks each company found in the main grid. _Refresh builds
 * query parameters from the global condition list plus the form's filter controls, binds each grid
 * to m_sqlDBDayCost.SelectDS right after the select that fills it, and stores column sums in
 * Global.Instance. ShowHaveNotPayPerson re-decides button visibility at load, on every refresh and
 * when the company filter changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.TempInstance;
using ZalneNex.Interface;
using ZalneNex.Utility;
using zalbeVo.Data;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Repository;
using zalbeVo.Export;
using zalbeVo.Basic;
using zalbeVo.Common;


namespace zalbeVo.Report
{
	/// <summary>
	/// dlgRecPayStat 收支统计查询
	/// </summary>
	public class dlgRecPayStat : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
	{
		/// <summary>
		/// Users without the 新增修改收支信息 power see no add, edit or delete buttons. The receipt/payment
		/// subject table is loaded into gridView2 on every construction.
		/// </summary>
		dlgRecPayStat()
		{
			if(!DataUser.HasPower(PowerType.新增修改收支信息))
			{
				btnAdd.Visible = false;
				btnEdit.Visible = false;
				btnDelete.Visible = false;
			}
			
			// All rows of tall_data_recpaysubject are fetched and handed to LoadRecPaySubject
			// together with gridView2.
			DataTable subjectTable = ThisPublic.ExecuteForTable("SELECT * from tall_data_recpaysubject");
			zalbeVo.Data.LoadSubject.GetInstance.LoadRecPaySubject(subjectTable, gridView2);
		}

		/// <summary>
		/// Thread_F5 runs before the filter editors and their change handlers are set up, so the
		/// first query uses whatever the filter controls hold at that moment. ShowHaveNotPayPerson
		/// runs last, after gridView1 has data, because one of its branches reads the grid's first
		/// row.
		/// </summary>
		void dlgRecPayStat_Load(object sender, System.EventArgs e)
		{
			//20150503 增加右键菜单
			gridView1.GridControl.ContextMenuStrip = this.contextMenuStrip1;
			// gridView1 becomes the grid control's main view, and both views are registered in its
			// view collection.
			gridView1.GridControl.MainView = gridView1;
			gridView1.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																											this.gridView1,
																											this.gridView2});

			//基本属性
			this.btnCondition.Text = Global.strShowCondition;
			// The radio group caption is "数据库" followed by the global company-filter text.
			this.radioGroup_DB.Text = "数据库" + Global.strIsCompanyFilter;
			this.spinCompanyShowCount.Text = Global.strCompanyShowCount;

			//
			ZalneNex.Dev.DevFunc.InitGrid(this.gridView1);
			ZalneNex.Dev.DevFunc.InitGrid(this.gridView2);
			ZalneNex.Dev.DevFunc.InitGrid(this.gridView3);
            ZalneNex.Dev.DevFunc.InitGrid(this.gridView4);
            ZalneNex.Dev.DevFunc.InitGrid(this.gridViewCoalStat);
            // Copies the global coal-statistics filter flag into this form's field.
            bCoalStatSpecFilter = Global.bCoalStatSpecFilter;
			SetFormName();

			//
			Thread_F5();

			//
			this.checkEdit1.Checked = Global.bSearchRec;
			this.checkEdit2.Checked = Global.bSearchPay;
			// The boolean argument follows the receipt checkbox for the company list, and is fixed
			// at false for buyers and true for sellers.
			DevGridLookUpEditListInstance.CompanyQuery(this.comboBoxEdit_CompanyName, Global.bSearchRec);
			// This handler is attached only after the initial CompanyQuery, so a value change made
			// by that first fill does not call ShowHaveNotPayPerson.
			this.comboBoxEdit_CompanyName.EditValueChanged+=new EventHandler(comboBoxEdit_CompanyName_EditValueChanged);
			DevGridLookUpEditListInstance.CompanyQuery(this.comboBoxEdit_BuyerName, false);
			DevGridLookUpEditListInstance.CompanyQuery(this.comboBoxEdit_SellerName, true);
			// Bit code for the lists: receipt adds 1 and payment adds 2. Both checked gives 3,
			// receipt only gives 1, and neither gives 0.
			int nType = (this.checkEdit1.Checked ? 1 : 0) + (this.checkEdit2.Checked ? 2 : 0);
			zalbeVo.Data.ThisPublic.InitRecPaySubjectInfo(this.comboBoxEdit_Subject, nType);
			// The checkbox handlers are attached after Checked has been set from the globals, so
			// those first assignments do not fire them.
			this.checkEdit1.CheckedChanged +=new EventHandler(checkEdit1_CheckedChanged);
			this.checkEdit2.CheckedChanged +=new EventHandler(checkEdit2_CheckedChanged);
			// Same value recomputed before loading the person list; the checkboxes have not
			// changed in between.
			nType = (this.checkEdit1.Checked ? 1 : 0) + (this.checkEdit2.Checked ? 2 : 0);
			zalbeVo.Data.ThisPublic.InitRecPayPersonInfo(this.comboBoxEdit_RecPerson, nType);

			// Builds one checked item per EditValue_BasicFilterMode value, with the enum's integer
			// as the value and its name as the caption, all unchecked. The select-all entry is
			// hidden. Both editors receive these settings through Assign.
			RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1 = new RepositoryItemCheckedComboBoxEdit();
			repositoryItemCheckedComboBoxEdit1.SelectAllItemVisible = false;
			repositoryItemCheckedComboBoxEdit1.SelectAllItemCaption = "全部";
			foreach(int val in Enum.GetValues(typeof(EditValue_BasicFilterMode)))			
			{
				repositoryItemCheckedComboBoxEdit1.Items.Add(val, ((EditValue_BasicFilterMode)val).ToString(), CheckState.Unchecked, true);				
			}
			checkedComboBoxEdit1.Properties.Assign(repositoryItemCheckedComboBoxEdit1);
			check_SpecFilter.Properties.Assign(repositoryItemCheckedComboBoxEdit1);

			//初始化-重点关注
			gridView_DB.Columns["Flag"].ColumnEdit = DevGridLookUpEditListInstance.CompanyValue;
			gridView_Company.Columns["Flag"].ColumnEdit = DevGridLookUpEditListInstance.CompanyValue;

			//20150122113218 增加固定配置
			ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.gridView1, this.contextMenuStrip1, "dlgRecPayStat.gridView1");
			ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.gridView2, this.contextMenuStrip1, "dlgRecPayStat.gridView2");
			ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.gridView3, this.contextMenuStrip1, "dlgRecPayStat.gridView3");
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.gridView4, this.contextMenuStrip1, "dlgRecPayStat.gridView4");
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.gridViewCoalStat, this.contextMenuStrip1, "dlgRecPayStat.gridViewCoalStat");

			//HELP
			HelpManager.Instance.Add(this.gridView1.GridControl, HelpType.FilterMode);
			// gridView1 is registered through its GridControl, while the other views are
			// registered directly.
			HelpManager.Instance.Add(this.gridView2, HelpType.FilterMode);
			HelpManager.Instance.Add(this.gridView3, HelpType.FilterMode);
            HelpManager.Instance.Add(this.gridView4, HelpType.FilterMode);
            HelpManager.Instance.Add(this.gridViewCoalStat, HelpType.FilterMode);

			HelpManager.Instance.AddClick(this.btnDgPrint, HelpType.DgPrint);
			HelpManager.Instance.AddClick(this.btnDgExport, HelpType.DgExport);

			HelpManager.Instance.AddClick(this.btnDgPrint2, HelpType.DgPrintLayout);

            //
            ShowHaveNotPayPerson();
		}
		
		#region FUNC

		/// <summary>
		/// RMB gives a plain title. Any other currency appends DataMgr.PriceType and "元", e.g. a
		/// PriceType of "美" gives "资金统计(美元)".
		/// </summary>
		private void SetFormName()
		{
			if(RmbType == zalbeVo.Data.RmbType.RMB)
			{
				this.Text = "资金统计";
			}
			else
			{
				this.Text = "资金统计(" + DataMgr.PriceType + "元)";
			}
		}
		
		/// <summary>
		/// Runs on the UI thread (see Thread_F5). Every select reuses the same parameter list
		/// except the coal statistics query. The charts and the Global.Instance sums are updated
		/// only when the main select returns Constant.OK_INT.
		/// </summary>
		private void _Refresh()
		{
            //显示没付款按钮
            ShowHaveNotPayPerson();

			// The company selection is saved, cleared while the list is reloaded, then restored,
			// so a refresh keeps the user's choice.
			object objEditValue = this.comboBoxEdit_CompanyName.EditValue;
			this.comboBoxEdit_CompanyName.EditValue = null;
			DevGridLookUpEditListInstance.CompanyQuery(this.comboBoxEdit_CompanyName, this.checkEdit1.Checked);
			this.comboBoxEdit_CompanyName.EditValue = objEditValue;
            
			//
			int nType = (this.checkEdit1.Checked ? 1 : 0) + (this.checkEdit2.Checked ? 2 : 0);
			zalbeVo.Data.ThisPublic.InitRecPaySubjectInfo(this.comboBoxEdit_Subject, nType);
			nType = (this.checkEdit1.Checked ? 1 : 0) + (this.checkEdit2.Checked ? 2 : 0);
			zalbeVo.Data.ThisPublic.InitRecPayPersonInfo(this.comboBoxEdit_RecPerson, nType);

			this.spinCompanyShowCount.Text = Global.strCompanyShowCount;

			// The keys added and removed below go to the object returned by Clone(), not to
			// Global.cSqlParameterList itself. A non-empty global condition is added as "cond".
			SqlParametersList sList = Global.cSqlParameterList.Clone();
			if(!string.IsNullOrEmpty(Global.strCondition))
				sList.Add("{0}={1}", "cond", Global.strCondition);
			// Both keys are removed before recpaytype is added again from the checkboxes. Both
			// checked adds recpaytype=0 and recpaytype=1, and neither checked adds no recpaytype
			// at all.
			sList.RemoveValue("recpaytype");
			sList.RemoveValue("companyflag");
			if(this.checkEdit1.Checked)
			{
				sList.Add("{0}={1}", "recpaytype", 0);
			}
			if(this.checkEdit2.Checked)
			{
				sList.Add("{0}={1}", "recpaytype", 1);
			}			
			// Each lookup's EditValue is unboxed as long, and a value of 0 or less means no filter
			// on that id. This needs a boxed long in every one of these editors.
			if((long)this.comboBoxEdit_CompanyName.EditValue > 0)
			{
				sList.Add("{0}={1}", "scompanyid", this.comboBoxEdit_CompanyName.EditValue);
			}
			if((long)this.comboBoxEdit_PayCompany.EditValue > 0)
			{
				sList.Add("{0}={1}", "paycompanyid", this.comboBoxEdit_PayCompany.EditValue);
			}
			if((long)this.comboBoxEdit_RecCompany.EditValue > 0)
			{
				sList.Add("{0}={1}", "reccompanyid", this.comboBoxEdit_RecCompany.EditValue);
			}
			if((long)this.comboBoxEdit_BuyerName.EditValue > 0)
			{
				sList.Add("{0}={1}", "buyerid", this.comboBoxEdit_BuyerName.EditValue);
			}
			if((long)this.comboBoxEdit_SellerName.EditValue > 0)
			{
				sList.Add("{0}={1}", "sellerid", this.comboBoxEdit_SellerName.EditValue);
			}
			// "<ALL>" in the person or subject box means no filter on that field.
			if((string)this.comboBoxEdit_RecPerson.EditValue != "<ALL>")
			{
				sList.Add("{0}={1}", "recperson", this.comboBoxEdit_RecPerson.EditValue);
			}
			if((string)this.comboBoxEdit_Subject.EditValue != "<ALL>")
			{
				sList.Add("{0}={1}", "subjecttype", (string)this.comboBoxEdit_Subject.EditValue);
			}
			// The combined checked value is added only when it is above 0, i.e. when at least one
			// filter mode is checked.
			if((int)this.repositoryItemCheckedComboBoxEdit1.GetCheckedValues() > 0)
			{
				sList.Add("{0}={1}", "editvalue_basicfiltermode", this.repositoryItemCheckedComboBoxEdit1.GetCheckedValues());
			}
			// These four parameters are always added. The count type is SELECT_COUNT when the
			// first radio option is chosen and SELECT_ALL otherwise, and the global coal flag is
			// passed as 1 or 0.
			sList.Add("{0}={1}", "databasemode", this.radioGroup_DB.SelectedIndex);
			sList.Add("{0}={1}", "companyshowcount", this.spinCompanyShowCount.Text);
			sList.Add("{0}={1}", "companyshowcounttype", (this.radioGroupCompanyShowCountType.SelectedIndex == 0) ? Global.SELECT_COUNT : Global.SELECT_ALL);
            sList.Add("{0}={1}", "coalstatspecfilter", Global.bCoalStatSpecFilter ? 1 : 0);

			// The main statistics select and the currency select both receive the configured
			// day-start hour. Only the main select's result is checked. The chart code below
			// assumes the currency select produced at least six tables.
			int nResult = this.m_sqlDBDayCost.Select_tall_data_recpaystat(sList, Global.Instance.nDayHour);
			this.m_sqlCurrency.Select_tall_data_recpaystat_BalsCur(sList, Global.Instance.nDayHour);
			if(Constant.OK_INT == nResult)
			{
				this.gridControl1.DataSource = this.m_sqlDBDayCost.SelectDS;
				gridView1.SelectRow(0);

				//
				camEarningchart.SetADODataBaseSource(EBARID.继续或平衡, this.m_sqlCurrency.SelectDS.Tables[0]);
				camEarningchart.SetADODataBaseSource(EBARID.收款, this.m_sqlCurrency.SelectDS.Tables[1]);
				camEarningchart.SetADODataBaseSource(EBARID.销售+EBARID.继续或平衡, this.m_sqlCurrency.SelectDS.Tables[2]);
				camEarningchart.SetADODataBaseSource(EBARID.采购, this.m_sqlCurrency.SelectDS.Tables[3]);
				camEarningchart.SetADODataBaseSource(EBARID.付款, this.m_sqlCurrency.SelectDS.Tables[4]);
				//
				camCooperationStatus.Series["资金状况"].Points.Clear();
				// The funnel series is fed from table 5. Its first label carries the net balance
				// text built by GetAmountTonCount from that same table.
				ADODataBaseSources sources = new ADODataBaseSources();
				sources.Table = this.m_sqlCurrency.SelectDS.Tables[5];
				sources.Fields.Add(new ADODataBaseField("资金状况", DevExpress.Data.ChartDataVariantType.Numerical));
				sources.SeriesLabels.Add("资金状况(净余额 "+ GetAmountTonCount(this.m_sqlCurrency.SelectDS.Tables[5]) +"万元)", 0);
			    for (int i = 1; i < sources.Fields.Count; i++)				
				{
					sources.SeriesLabels.Add(sources.Fields[i].ColumnName, i);
				}

				// DataSourceToADODatas returns null unless the number of series labels equals the
				// row count of table 5.
				camCooperationStatus.Series["资金状况"].SetPoints(DataSourceToADODatas(sources), new IView[] { new CompareBarView(), new RotatedView(), new FunnelView() });
				// Each point is labelled with its value plus 万元 on the first line and its argument
				// in brackets on the second.
				camCooperationStatus.Series["资金状况"].Label.TextPattern = "{V}万元\r\n[{A}]";
				((DevExpress.XtraCharts.Funnel3DView)camCooperationStatus.Series["资金状况"].View).PointDistance = 2;
			}
			
			//
			int nYearBefore = this.m_sqlDBDayCost.Select_tall_data_recpaystat_YearBefore(sList);
			if(Constant.OK_INT == nYearBefore)
			{
				this.gridControl2.DataSource = this.m_sqlDBDayCost.SelectDS;
				gridView2.SelectRow(0);
			}

			//
			int nYearNow = this.m_sqlDBDayCost.Select_tall_data_recpaystat_YearNow(sList);
			if(Constant.OK_INT == nYearNow)
			{
				this.gridControl3.DataSource = this.m_sqlDBDayCost.SelectDS;
				gridView3.SelectRow(0);
			}

            //
            int nCoal = this.m_sqlDBDayCost.Select_tall_data_recpaystat_Coal(Global.cSqlParameterList.Clone());
            if (Constant.OK_INT == nCoal)
            {
                this.gridControlCoalStat.DataSource = this.m_sqlDBDayCost.SelectDS;
                gridViewCoalStat.SelectRow(0);
            }

            // Reads from the main grid's bound DataSet, table 0. Sums treat a null Compute result
            // through TToDecimal, and the text fields read Rows[0], so the table must have at
            // least one row here.
            if (Constant.OK_INT == nResult)
            {
                //收款单
                DataTable tb = (gridControl1.DataSource as DataSet).Tables[0];
                // Receipt sums are rounded to 4 decimal places.
                Global.Instance.A_AfterIncomeSum = Math.Round(tb.Compute("Sum(A_AfterIncome)", "").TToDecimal(), 4);         //总收款金额
                Global.Instance.H_NotOnRecHostSum = Math.Round(tb.Compute("Sum(H_NotOnRecHost)", "").TToDecimal(), 4);      //收款还没到指定账户 
                Global.Instance.G_OnRecHostSum = Math.Round(tb.Compute("Sum(G_OnRecHost)", "").TToDecimal(), 4);            //收款已到账户
                Global.Instance.R_RecpaySum = Math.Round(tb.Compute("Sum(R_Recpay)", "").TToDecimal(), 4);                  //代收款金额
                Global.Instance.T12_RecCurrencyInfo = tb.Rows[0]["T12_RecCurrencyInfo"].ToString();                         //收款几种币
                // Trim() first removes whitespace, then the outer parentheses go, e.g. " (ABC) "
                // becomes "ABC".
                Global.Instance.U13_RecBalanceInfo = tb.Rows[0]["U13_RecBalanceInfo"].ToString().Trim().Trim(new char[] { '(', ')' }); //帐户
                Global.Instance.C_BeforeIncomeBalsSum = Math.Round(tb.Compute("Sum(C_BeforeIncomeBals)", "").TToDecimal(), 4); //收款前余额

                //付款单
                int Columns34 = 0;
                // The payment total sums DataTable column 34 when the grid view has more than 41
                // columns, and column 0 otherwise. The index is applied to tb2.Columns, not to the
                // grid's columns.
                if (this.gridView1.Columns.Count > 41)          //复核+取样才是34列
                {
                    Columns34 = 34;
                }
                DataTable tb2 = (this.gridControl1.DataSource as DataSet).Tables[0];
                // Payment sums are rounded to 2 decimal places, unlike the 4 used for receipts.
                Global.Instance.NAm_BeforePaymentSum = Math.Round(tb2.Compute("Sum(" + tb2.Columns[Columns34].ColumnName + ")", "").TToDecimal(), 2);       //总后付款金额
                Global.Instance.T24_PaymentCurrencyInfo = tb2.Rows[0]["T24_PaymentCurrencyInfo"].ToString().Trim().Trim(new char[] { '(', ')' }); //粒子
                Global.Instance.U35_PaymentBalanceInfo = tb2.Rows[0]["U35_PaymentBalanceInfo"].ToString().Trim().Trim(new char[] { '(', ')' }); //账户
                Global.Instance.M_AfterPaymentBalsSum = Math.Round(tb2.Compute("Sum(M_AfterPaymentBals)", "").TToDecimal(), 2); //付款后余额
            }
		}
		#endregion

		#region IRefresh 成员

		/// <summary>
		/// The F5 lock is held from before the wait dialog until after the company marks are
		/// updated. It is released in finally, so an exception or the early return still unlocks.
		/// The label colouring at the end runs only when the method gets past both.
		/// </summary>
		public void Thread_F5()
		{
			Global.Instance.LockF5();
			try
			{
            // res starts as a new RESULT and is set to Constant.OK only once _Refresh has returned
            // inside the callback.
            var res = new RESULT();
            ThisPublic.WaitProgress("资金统计中，请稍后....", (id, m, n) =>
            {
                // _Refresh is run on the UI thread with Invoke, so it completes inside the wait
                // callback, and the form must have a handle by then.
                MethodInvoker myInvoker = new MethodInvoker(this._Refresh);
                this.Invoke(myInvoker);
                res = Constant.OK;
            });
            // Returning here skips the company marking and the label colouring. The finally block
            // still releases the lock.
            if (res.IsNull())
                return;
			//确定做单位标记
			for(int rowHandle = 0; rowHandle < this.gridView1.RowCount; rowHandle++)
			{
				// A RecpayType of 0 takes SCompanyID. Any other value, including DBNull, takes
				// RCompanyID. RecDay is cast to int in both branches, so neither column may be
				// DBNull.
				DataRow row = gridView1.GetDataRow(rowHandle);
				long nCompanyId = 0;
                int nRecDay = 0;
				if((row["RecpayType"] != DBNull.Value) && ((int)row["RecpayType"] == 0))
				{
					nCompanyId = (long)row["SCompanyID"];
                    nRecDay = (int)row["RecDay"];
				}
				else				
				{
					nCompanyId = (long)row["RCompanyID"];
                    nRecDay = (int)row["RecDay"];
				}
                // The RecDay map is written even for company id 0, but only non-zero ids are added
                // to the mark list.
                Global.Instance.okCompanyRecDay[nCompanyId] = nRecDay;
				if(nCompanyId != 0)
					this.companyFlag1.AddCompanyID(nCompanyId);
			}
			// The marks are applied after every row has been added. The forced not-received flag
			// is then set with argument 0.
			this.companyFlag1.UpdateMark();
            //强制设置未收款
            this.companyFlag1.tall_data_company_forceSetFlagNotRec(0);

			}
			finally
			{
				Global.Instance.UnLockF5();
			}

            //一个提示
            if (Global.bForceCalcRecPay)
            {
                // When the global force-calculation flag is set the buyer label is highlighted,
                // otherwise the seller label is; the other label goes transparent.
                this.labelControl_Buyer.BackColor = ConstantColor.SetSimpleCheckBoxBackColor;
                this.labelControl_Seller.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                this.labelControl_Seller.BackColor = ConstantColor.SetSimpleCheckBoxBackColor;
                this.labelControl_Buyer.BackColor = System.Drawing.Color.Transparent;
            }
		}

		#endregion

		#region IPrint 成员

		/// <summary>
		/// Prints the main grid and then the two yearly grids in sequence, with their titles
		/// suffixed 往年累计 and 今年累计.
		/// </summary>
		public void Print()
		{
            ThisPublic.WaitProgress("打印中，请稍后....", (id, m, n) =>
            {
                ThisPublic.Print(this.gridControl1, this.Text);
                ThisPublic.Print(this.gridControl2, this.Text + "往年累计");
                ThisPublic.Print(this.gridControl3, this.Text + "今年累计");
            });
        }

		#endregion

		#region IExport 成员

		/// <summary>
		/// Only the main grid is exported.
		/// </summary>
		public void Export()
		{
            ThisPublic.WaitProgress("导出中，请稍后....", (id, m, n) =>
            {
                ThisPublic.Export(this.gridControl1, this.Text);
            });
		}

		#endregion
        
        //设置过滤参数
		void checkedComboBoxEdit1_EditValueChanged(object sender, EventArgs e)
		{
			// Any change to the checked items immediately pushes the new combination to the
			// globals.
			Check_BasicFilterMode();
		}

		/// <summary>
		/// Check_BasicFilterMode
		/// </summary>
		private void Check_BasicFilterMode()
		{
			//取出原来的值
			int nCheckedValueCount = checkedComboBoxEdit1.Properties.Items.GetCheckedValues().TToInt();
			// GetCheckedValues is converted to int and cast to the filter-mode enum, which is then
			// stored globally. The print title's filter text is then refreshed.
			Global.SetEditValue_BasicFilterMode((zalbeVo.Data.EditValue_BasicFilterMode)nCheckedValueCount);
			this.showGridPrintTitle1.UpdateFilterString(true);		
		}

		/// <summary>
		/// The menu item is unchecked and setting 0 is written before validation. Existing text "A"
		/// and filter info "B" join as "A + B". A result of 256 or more characters shows an error
		/// and returns with the item left unchecked. Otherwise the item is toggled from its
		/// previous state and the new state is written as 1 or 0.
		/// </summary>
		private void menuItemExportConditionSetting_Click(object sender, System.EventArgs e)
		{
			string strFilter = ZalneNex.Export.CommonSetting.Instance.GetExportConditionSetting();
			bool bWasChecked = this.menuItemExportConditionSetting.Checked;
			this.menuItemExportConditionSetting.Checked = false;
			ZalneNex.Export.CommonSetting.Instance.WriteRegSetting(ZalneNex.Export.CommonSetting.Instance.reg_ExportConditionSetting, 0);
			if((!strFilter.IsNullOrEmpty()) && (!this.showGridPrintTitle1.FilterInfo.IsNullOrEmpty()))
			{
				strFilter += " + ";
			}
			strFilter += this.showGridPrintTitle1.FilterInfo;
			if(strFilter.Length >= 256)
			{
				PublicFunc.MsgError("过滤条件总长度不要超过125个UTF8字符!");
				return;
			}

			if(bWasChecked == false)
				this.menuItemExportConditionSetting.Checked = true;
			else
				this.menuItemExportConditionSetting.Checked = false;

			ZalneNex.Export.CommonSetting.Instance.WriteRegSetting(ZalneNex.Export.CommonSetting.Instance.reg_ExportConditionSetting, this.menuItemExportConditionSetting.Checked ? 1 : 0);
			this.showGridPrintTitle1.UpdateFilterText(this.gridView1.FindFilterText, true);
		}

		//更多设置
		private void menuItemFindPanel_Click(object sender, System.EventArgs e)
		{
			// Toggles the menu check and the gridView1 find panel together, so the two stay in
			// step.
			if(this.menuItemFindPanel.Checked)
			{
				this.menuItemFindPanel.Checked = false;
				this.gridView1.FindPanelVisible = false;
			}
			else
			{
				this.menuItemFindPanel.Checked = true;
				this.gridView1.FindPanelVisible = true;
			}
		}

		//查看物流信息
		private void btnTransport_Click(object sender, System.EventArgs e)
		{
			// Only a focused row whose RecpayType is the string "付" opens transport info by its
			// RecPayID. A non-string value gives null from the "as" cast and falls to the message.
			if((gridView1.GetFocusedDataRow()["RecpayType"] as string) == "付")
			{
				zalbeVo.Data.Main.Instance.ShowTransportByRecPayID((long)gridView1.GetFocusedRowCellValue("RecPayID"));
			}
			else		
			{
				PublicFunc.MsgSuccess("该功能只针对付款单设计！」");
			}
		}

		#region 运行XML方案

		#region RunXML

		/// <summary>
		/// All four buttons export the main grid. Each passes the index of its own radio group: XML
		/// uses radioGroup_XmlPrint, XLSX uses radioGroup_XmlPrint2, XLS uses radioGroup_XmlPrint1,
		/// and DOC uses radioGroup_XmlPrint3.
		/// </summary>
		private void btnExportToXml_Click(object sender, System.EventArgs e)
		{
			ThisPublic.RunXML(this.gridControl1, this.radioGroup_XmlPrint.SelectedIndex);
		}

		private void btnExportToXlsx_Click(object sender, System.EventArgs e)
		{
			ThisPublic.RunXML(this.gridControl1, this.radioGroup_XmlPrint2.SelectedIndex);
		}

		private void btnExportToXls_Click(object sender, System.EventArgs e)
		{
			ThisPublic.RunXML(this.gridControl1, this.radioGroup_XmlPrint1.SelectedIndex);
		}

		private void btnExportToDoc_Click(object sender, System.EventArgs e)
		{
			ThisPublic.RunXML(this.gridControl1, this.radioGroup_XmlPrint3.SelectedIndex);
		}

		#endregion

		private void groupControl1_Resize(object sender, System.EventArgs e)
		{

		}
		#endregion

		#region 汇总统计
		/// <summary>
		/// Shows the text of the currently selected bar view.
		/// </summary>
		private void camEarningchart_DoubleClick(object sender, System.EventArgs e)
		{
			MyMessageBox.Show(camEarningchart.SelectedBarView.ToString());
		}

		/// <summary>
		/// Returns null for a missing source or table, for no fields, for no series labels, or when
		/// the label count differs from the table's row count. Otherwise it wraps the three parts
		/// in a new ADODataBaseSource.
		/// </summary>
		private ADODataBaseSource DataSourceToADODatas(ADODataBaseSources singleSource)
		{
			if(singleSource == null || singleSource.Table == null)
				return null;
			if(singleSource.Fields.Count < 1)
				return null;
			if(singleSource.SeriesLabels.Count < 1)
				return null;
			if(singleSource.SeriesLabels.Count != singleSource.Table.Rows.Count)
				return null;
			ADODataBaseSource ret = new ADODataBaseSource(singleSource.Table, 
				                                              singleSource.Fields, singleSource.SeriesLabels);
			return ret;
		}

		/// <summary>
		/// 万吨，万粒,万元
		/// </summary>
		/// <param name="tableType"></param>
		/// <returns></returns>
		string GetAmountTonCount(DataTable tableType)
		{
			// A null table yields an empty label. An empty filter string makes Select return every
			// row, and rows 0 to 3 are then indexed, so the table needs at least four rows.
			if (tableType == null)
				return "";

			string sAmtNum = "同比$AMTNUM$%";
			object amtnum;
			DataRow[] foundRows;
			string filter1 = "";
			foundRows = tableType.Select(filter1);
			amtnum = foundRows[0]["amtnum"];
			if(amtnum == null || amtnum == DBNull.Value)
			{
				amtnum = "0";

			}
			// The result takes the form "row0/row2；row1/row3" using each row's amtnum. A null in
			// row 0 or row 1 becomes "0", while a null in row 2 or row 3 leaves nothing after the
			// "/". For example 12, null, 5, 3 gives "12/；5/3".
			sAmtNum = amtnum.ToString() ;
			//采购额不一定有
			amtnum = foundRows[2]["amtnum"];
			if(amtnum != null && amtnum != DBNull.Value)
			{
				sAmtNum = sAmtNum + "/" + amtnum.ToString();
			}
			else
				sAmtNum = sAmtNum + "/" ;

			sAmtNum = sAmtNum + "；";

			amtnum = foundRows[1]["amtnum"];
			if(amtnum == null || amtnum == DBNull.Value)
			{
				amtnum = "0";
				
			}
			sAmtNum = sAmtNum + amtnum.ToString() ;
			//付款额不一定有
			amtnum = foundRows[3]["amtnum"];
			if(amtnum != null && amtnum != DBNull.Value)
			{
				sAmtNum = sAmtNum + "/" + amtnum.ToString() ;
			}
			else
				sAmtNum = sAmtNum + "/";
			return sAmtNum;

		}
		#endregion

		#region 数据库撤销
		/// <summary>
		/// The first button of buttonEdit1 selects operation 20, and any other sender selects 10.
		/// Both values pass the later check, so TempClear always runs inside the transaction.
		/// </summary>
		private void btnRevDB_Click(object sender, EventArgs e)
		{
			int nOperatType = 0;
			int nResult = Constant.Fail_INT;
			if(sender == this.buttonEdit1.Properties.Buttons[0])
				nOperatType = 20;
			else
				nOperatType = 10;
			try							
			{
				// The operation stops unless a backup exists, moving focus to the day-cost start
				// button, and it also stops if the user declines the confirmation.
				if(!ThisPublic.HasBackUp())
				{
					ZalneNex.Dev.PublicFunc.MsgError(Constant.NEED_BACKUP);
					btnDayCostBegin.Focus();
					return;
				}
				
				if(!ZalneNex.Dev.PublicFunc.MsgQuestion(Constant.SURE_OPERAT + "?"))
					return;

				getDBConn().BeginTrans();
				
				if((nOperatType == 10) ||
					(nOperatType == 20))
				{
					ThisPublic.TempClear();
					// Looks up a public static method named "TempInsertDB10" or "TempInsertDB20"
					// on ThisPublic and calls it without arguments. If no such method exists, the
					// step is skipped and the transaction still commits.
					MethodInfo method = typeof(zalbeVo.Data.ThisPublic).GetMethod("TempInsertDB" + nOperatType);
					if(method != null)
						method.Invoke(null, null);
				}
				getDBConn().Commit();
				ZalneNex.Dev.PublicFunc.MsgSuccess(Constant.OP_SUCCESS);
				// Every open form is refreshed only after a successful commit.
				Main.Instance.RefreshAllForm();
			}			
			catch(System.Exception err)
			{
				// Any exception rolls the transaction back. The message starts with nResult, which
				// is still Constant.Fail_INT. An exception thrown inside the reflected method
				// arrives wrapped in TargetInvocationException, so err.Message is the wrapper's
				// text.
				getDBConn().Rollback();
				ZalneNex.Dev.PublicFunc.MsgError(nResult + "\r\n" + err.Message + "\r\n" + err.StackTrace);
			}
		}
		#endregion

		/// <summary>
		/// copy表格记录
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCopy_Click(object sender, EventArgs e)
		{
			// Copies from gridView1 only.
			ThisPublic.Copy(gridView1);
		}

		private void groupControl3_Paint(object sender, PaintEventArgs e)
		{

		}
		#region 粒子统计

        /// <summary>
        /// Runs a tall_stat_company query with type=1 on every call. Which branch applies depends
        /// on Global.Instance.bCoalStatSpecFilter, a different member from the
        /// Global.bCoalStatSpecFilter copied in Load.
        /// </summary>
        private void ShowHaveNotPayPerson()
        {
            //不显示收款的时候，显示没付款
            zalbeVo.Data.DataSqlHelper inst = new DataSqlHelper();
            string cmdText = string.Format("select * from {0} where type=1", DataTableConstant.tall_stat_company);
            DataTable table = inst.ExecuteForTable(cmdText);

            if (Global.Instance.bCoalStatSpecFilter)
            {
                if (!checkEdit2.Checked)
                {
                    // With the special filter on, the not-paid button shows only when payment is
                    // unchecked and that query returned rows.
                    btnShowHaveNotPayCompany.Visible = (table.Rows.Count > 0);
                }
                else
                {
                    btnShowHaveNotPayCompany.Visible = false;
                }

                // All three import buttons start hidden. Only receipt mode can reveal
                // btnToStatImport or btnToStatImport_セット.
                btnToStatImport.Visible = false;
                btnToStatImport_セット.Visible = false;
                btnToStatImport_セット_筑豊.Visible = false;

                if (checkEdit1.Checked)
                {
                    //排除 セット 的显示
                    if (!Global.Instance.strStatSetPrefix_Import.IsNullOrEmpty())
                    {
                        // Checks whether any receipt/payment row has a CommodityCounts starting
                        // with the import prefix. A DBNull result or an id of 0 counts as not
                        // found.
                        string sql = string.Format("select SCompanyID from tall_data_recpay where CommodityCounts like '{0}%' limit 1",
                            Global.Instance.strStatSetPrefix_Import);
                        object objID = ThisPublic.ExecuteScale(sql);
                        bool bNeedCheck = ((objID != DBNull.Value) && ((long)objID > 0));
                        if (bNeedCheck)
                        {
                            //排除掉 筑豊
                            if (!Global.Instance.strStatSetPrefix_Import_筑豊.IsNullOrEmpty())
                            {
                                string sql2 = string.Format("select SCompanyID from tall_data_recpay where CommodityCounts like '{0}%' limit 1",
                                    Global.Instance.strStatSetPrefix_Import_筑豊);
                                object objID2 = ThisPublic.ExecuteScale(sql2);
                                bool bNeedCheck2 = ((objID2 != DBNull.Value) && ((long)objID2 > 0));

                                // When rows match both prefixes, btnToStatImport shows. When rows
                                // match only the first prefix, or the second prefix is empty,
                                // btnToStatImport_セット shows instead.
                                if (bNeedCheck2)
                                    btnToStatImport.Visible = true;
                                else
                                    btnToStatImport_セット.Visible = true;
                            }
                            else                                                        
                            {
                                btnToStatImport_セット.Visible = true;
                            }
                        }
                        else
                        {
                       // Without rows matching the first prefix, or when that prefix is empty, the
                       // plain import button is used.
                       btnToStatImport.Visible = true;
                        }
                    }
                    else
                    {
                        btnToStatImport.Visible = true;
                    }

                    if (btnToStatImport.Visible)
                    {
                         // btnToStatImport stays visible only if a non-hidden company with this
                         // exact fixed name exists. The count is unboxed as long.
                         string cmdText223 = string.Format("SELECT Count(*) from tall_data_company where CompanyName ='{0}' and IsHidden=0", "(株)サンプル商事");
                        if ((long)ThisPublic.ExecuteScale(cmdText223) == 0)
                            btnToStatImport.Visible = false;
                    }
                }
                else
                {
                    btnToStatImport.Visible = false;
                    btnToStatImport_セット.Visible = false;
                    btnToStatImport_セット_筑豊.Visible = false;
                }
            }
            else
            {
                if (!checkEdit2.Checked)
                {
                    // Without the special filter, the button can show only when payment is
                    // unchecked and the first row of gridView_DB has a DBRMBBalsSum value.
                    if (!ZalneNex.Dev.DevFunc.gridView1_RowValueIsNullOrEmpty(gridView_DB, 0, "DBRMBBalsSum"))
                    {
                        //20141127 增加 業者数量ｆｒｏｍ倉庫从仓库发货到… 
                        //但是这种必须是入本单位的库存 20141129 增加限定2∩3∩4
                        DevFunc.SelectGridRow(gridView1, 0, 0);
                        object ob2 = gridView1.GetFocusedDataRow()["StoreID"];
                        object ob3 = gridView1.GetFocusedDataRow()["CommunityFlag"];
                        object ob4 = gridView1.GetFocusedDataRow()["SendType"];
                        // Hidden for a stock row with StoreID above 0, CommunityFlag 0 and
                        // SendType 8, and also for SendType 6. For example StoreID 5, flag 0, type
                        // 8 hides the button, while StoreID DBNull with type 3 shows it.
                        if ((ob2 != DBNull.Value) && ((long)ob2 > 0) && (ob3.TToInt() == 0) && (ob4.TToInt() == 8))
                            btnShowHaveNotPayCompany.Visible = false;
                        else
                        {
                            //庫出→販売
                            if (ob4.TToInt() == 6)
                                btnShowHaveNotPayCompany.Visible = false;
                            else
                                btnShowHaveNotPayCompany.Visible = true;
                        }
                    }
                    else
                    {
                        btnShowHaveNotPayCompany.Visible = false;
                    }
                }
                else
                {
                    btnShowHaveNotPayCompany.Visible = false;
                }
            }

        }

		#endregion

        /// <summary>
        /// Changing the company filter re-decides button visibility without rerunning the query.
        /// </summary>
        private void comboBoxEdit_CompanyName_EditValueChanged(object sender, EventArgs e)
        {
            ShowHaveNotPayPerson();
        }
	}
}
