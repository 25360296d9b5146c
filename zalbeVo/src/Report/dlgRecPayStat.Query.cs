/*
 * Builds a running account statement for one trading party, a customer or a supplier, and shows it
 * in a grid. Load fills the two party lookups and the type checklist, then sets m_bLoaded, which
 * RefreshTheData and Filter check before doing any work. Picking a party clears the other lookup.
 * RefreshTheData then works out an opening balance, loads that party's sheets into a DataTable,
 * hands it to CalcBalance, binds it and calls Filter, which narrows the table's DefaultView by the
 * type, party and bill-number inputs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using DevExpress.XtraEditors;
using ZalneNex.Db;
using ZalneNex.Utility;
using ZalneNex.Interface;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex;

namespace zalbeVo.Report
{
    public partial class dlgRecPayStat : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Builds the designer controls first, so that InitEventHandlers can attach handlers to
        /// controls that already exist.
        /// </summary>
        public dlgRecPayStat()
        {
            InitializeComponent();

            InitEventHandlers();
        }

        /// <summary>
        /// 载入窗口
        /// </summary>
        void dlgRecPayStat_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(this.gridView);

            #region 初始化控件

            //往来单位关联
            ZalneNex.Dev.TempInstance.DevGridLookUpEditListInstance.CompanyQuery(this.lookupCustomer, true);
            // The change handler is attached only after CompanyQuery has filled the editor; the
            // customer lookup is filled with true and the supplier lookup with false.
            this.lookupCustomer.EditValueChanged +=
                new EventHandler(lookupCustomer_EditValueChanged);
            ZalneNex.Dev.TempInstance.DevGridLookUpEditListInstance.CompanyQuery(this.lookupSupplier, false);
            this.lookupSupplier.EditValueChanged +=
                new EventHandler(lookupSupplier_EditValueChanged);

            // Both party combos start on their first item; picking a party in a lookup later
            // overrides these indices.
            this.cboCustomer.SelectedIndex = 0;
            this.cboSupplier.SelectedIndex = 0;

            //组合类型
            this.ccbRecPayType.Properties.SelectAllItemVisible = true;
            this.ccbRecPayType.Properties.SelectAllItemCaption = "(全选)";
            // Every RecPayType value is added as its long value with its name as caption, and each
            // starts checked, so by default no type is excluded.
            foreach (RecPayType t in Enum.GetValues(typeof(RecPayType)))
            {
                this.ccbRecPayType.Properties.Items.Add((long)t, t.ToString(), System.Windows.Forms.CheckState.Checked, true);
            }

            #endregion

            this.gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView_CustomDrawCell);

            InitHelp();
            InitPopMenu();
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.gridView, this.contextMenu, this.Name);

            // Set last: until this point RefreshTheData and Filter return at once, so events
            // raised during setup cannot query or filter a grid that is not ready.
            m_bLoaded = true;
        }

        /// <summary>
        /// 选择供应商
        /// </summary>
        private void lookupSupplier_EditValueChanged(object sender, EventArgs e)
        {
            // Values that are not a long are ignored, including null. This also stops the two
            // handlers from undoing each other: clearing the customer lookup below raises its
            // handler, which returns here.
            if (!(this.lookupSupplier.EditValue is long))
            {
                return;
            }

            // Only one party can be active. RefreshTheData checks the customer lookup first, so
            // leaving it set would hide the supplier choice.
            this.lookupCustomer.EditValue = null;
            this.cboCustomer.SelectedIndex = 1;
            this.cboSupplier.SelectedIndex = 1;
            this.colCustomer.Caption = "单据";
            this.colSupplier.Caption = "单据";
        }

        /// <summary>
        /// 选择客户
        /// </summary>
        private void lookupCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the supplier handler. Null is ignored so that clearing the supplier lookup
            // below does not re-enter.
            if (!(this.lookupCustomer.EditValue is long))
            {
                return;
            }

            this.lookupSupplier.EditValue = null;
            // An index of -1 leaves both combos with no selection, unlike the supplier case, which
            // selects index 1.
            this.cboCustomer.SelectedIndex = -1;
            this.cboSupplier.SelectedIndex = -1;
            this.colCustomer.Caption = "客户";
            this.colSupplier.Caption = "客户";
        }

        /// <summary>
        /// 自定义单元格样式
        /// </summary>
        void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            //进行着色
            ThisPublic.GridView_CustomDrawCell(
                sender,
                e);
        }

        #region 菜单帮助
        /// <summary>
        /// 初始化帮助
        /// </summary>
        private void InitHelp()
        {
            // The form itself and both buttons open the same help topic.
            HelpManager.Instance.Add(this, HelpType.往来对账);
            HelpManager.Instance.AddClick(this.btnHelp, HelpType.往来对账);
            HelpManager.Instance.AddClick(this.btnExplain, HelpType.往来对账);
        }
        #endregion

        #region IRefresh 成员
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!m_bLoaded)
            {
                return;
            }
            // Nothing is queried until at least one party is chosen. btnRefresh and btnReset show
            // an error instead of reaching this point.
            if (this.lookupSupplier.EditValue == null
                && this.lookupCustomer.EditValue == null)
            {
                return;
            }

            string sql1 = "";
            //往来单位标记
            bool isCustomer = true;

            // The customer lookup wins whenever it holds a long; the supplier branch runs only
            // otherwise.
            if (this.lookupCustomer.EditValue is long)
            {
                #region 统计客户
                isCustomer = true;
                //取得往来单位编号
                long id = (long)this.lookupCustomer.EditValue;
                //取得往来单位对象
                CompanyBase t = (CompanyBase)DataCRUD.GetCompanyInfo(id, isCustomer);

                //往来单位初始欠额
                double db客户 = t.初始欠额;

                // For a limited period, everything dated before dtStart is folded into the opening
                // balance. For example, 初始欠额 500 plus an earlier StatInput sum of 200 makes the
                // opening row 700.
                if (this.cboPeriod.Text != "全部")
                {
                    string sqlSum = string.Format(@"select sum(ifnull(exp0,收款金额)) from StatInput where 客户ID={0}
                        and  制单日期<'{1}'",
                        id,
                        ((DateTime)this.dtStart.EditValue).ToString("yyyy-MM-dd"));

                    // IsNull turns a NULL sum into 0d, which happens when no earlier rows exist,
                    // so the opening balance then stays at 初始欠额.
                    db客户 += Convert.ToDouble(ZalneNex.PublicFunc.IsNull(
                        DataMgr.Instance.ExecuteScale(sqlSum, new object[0]), 0d));

                    #region 表格数据显示
                    // Row id 0 holds the opening balance, dated dtStart, and the UNION adds this
                    // party's sheets with 状态 0 or 1 whose dates fall inclusively between dtStart
                    // and dtEnd. Types 0 and 3, and any other type, give a negative 金额记录; types 1
                    // and 2 give a positive one. The outer order by id puts the id 0 row ahead of
                    // sheets with higher ids, and the sheets follow physics_id order rather than
                    // the inner date order.
                    sql1 = string.Format(@"
         
            
      
        select * from(
                            SELECT 
	                        0 As id,
	                        '初始欠额'as 类型,
	                        '' as 单据编号,
	                        '{2}' as 制单日期,
	                        '' as 付款途径,
	                        '' as 备注,
	                        '' as 供应商,
	                        '' as 客户,
	                        0 as 金额记录,
	                        {1} as 金额余额,
	                        {1} as 金额欠额
	                        UNION
	 
	                        SELECT 
	                        physics_id As id,
	                        case 类型 when 0 then '进货单' when 1 then'销售单' when 2 then '付款单' when 3 then '收款单' else '进销存单' end as 类型,
	                        单据编号,
		                    制单日期,
		                    case 支付方式 when 0 then '现金' when 1 then '银行转账' when 2 then '支票' end as 支付方式,
		                    备注,
		                    供货商名称 as 供应商,
		                    客户名称 as 客户,
		                    case 类型 when 0 then 0-收款金额 when 1 then 收款金额 when 2 then  收款金额 when 3 then 0-收款金额 else 0-收款金额 end as 金额记录,
		                    0 as 金额余额,
		                    0 as 金额欠额
		                    FROM view_RecPaySheets
		                    WHERE (状态 = 1 OR 状态 = 0) 
                            AND 客户ID={0} 
		                    AND 制单日期>='{2}' 
		                    AND 制单日期<='{3}'
		                    ORDER BY 制单日期,类型) 
                            order by id ",
                        new object[] {
                            id,
                            db客户,
                            ((DateTime)this.dtStart.EditValue).ToString("yyyy-MM-dd"),
                            this.dtEnd.DateTime.ToString("yyyy-MM-dd")
                        });
                    #endregion
                }
                else
                {
                    #region 表格数据显示
                    // Same shape for the whole history, with no date bounds. The opening row has
                    // an empty 制单日期 and carries only 初始欠额.
                    sql1 = string.Format(@"
         
            
      
        select * from(
                            SELECT 
                        0 As id,
                        '初始欠额'as 类型,
                        '' as 单据编号,
                        '' as 制单日期,
                        '' as 付款途径,
                        '' as 备注,
                        '' as 供应商,
                        '' as 客户,
                        0 as 金额记录,
                        {1} as 金额余额,
                        {1} as 金额欠额
                        UNION
                        
                        SELECT 
                        physics_id As id,
                        case 类型 when 0 then '进货单' when 1 then'销售单' when 2 then '付款单' when 3 then '收款单' else '进销存单' end as 类型,
                        单据编号,
                        制单日期,
                        case 支付方式 when 0 then '现金' when 1 then '银行转账' when 2 then '支票' end as 支付方式,
                        备注,
                        供货商名称 as 供应商,
                        客户名称 as 客户,
                        case 类型 when 0 then 0-收款金额 when 1 then 收款金额 when 2 then  收款金额 when 3 then 0-收款金额 else 0-收款金额 end as 金额记录,
                        0 as 金额余额,
                        0 as 金额欠额
                        FROM view_RecPaySheets
                        WHERE (状态 = 1 OR 状态 = 0) 
                            AND 客户ID={0} 
                        ORDER BY 制单日期,类型) 
                        order by id ",
                        id, db客户);
                    #endregion
                }
                #endregion
            }
            else
            {
                #region 统计供应商
                // Supplier path: the same steps as the customer path, but keyed on 供应商ID, and
                // GetCompanyInfo is called with false.
                isCustomer = false;
                //取得往来单位编号
                long id = (long)this.lookupSupplier.EditValue;
                //取得往来单位对象
                CompanyBase t = (CompanyBase)DataCRUD.GetCompanyInfo(id, isCustomer);

                //往来单位初始欠额
                double db1 = t.初始欠额;

                if (this.cboPeriod.Text != "全部")
                {
                    // Same earlier-period roll-up as for customers, summing StatInput rows of this
                    // supplier dated before dtStart.
                    string sqlSum = string.Format(@"select sum(ifnull(exp0,收款金额)) from StatInput where 供应商ID={0}
                    and  制单日期<'{1}'",
                        id,
                        ((DateTime)this.dtStart.EditValue).ToString("yyyy-MM-dd"));

                    db1 += Convert.ToDouble(ZalneNex.PublicFunc.IsNull(
                        DataMgr.Instance.ExecuteScale(sqlSum, new object[0]), 0d));

                    #region 表格数据显示
                    // Supplier version of the dated query: opening row id 0 dated dtStart, then
                    // sheets between dtStart and dtEnd inclusive.
                    sql1 = string.Format(@"
        
         
        select * from(
                            SELECT 
	                        0 As id,
	                        '初始欠额'as 类型,
	                        '' as 单据编号,
	                        '{2}' as 制单日期,
	                        '' as 付款途径,
	                        '' as 备注,
	                        '' as 供应商,
	                        '' as 客户,
	                        0 as 金额记录,
	                        {1} as 金额余额,
	                        {1} as 金额欠额
	                        UNION
	 
	                        SELECT 
	                        physics_id As id,
	                        case 类型 when 0 then '进货单' when 1 then'销售单' when 2 then '付款单' when 3 then '收款单' else '进销存单' end as 类型,
	                        单据编号,
		                    制单日期,
		                    case 支付方式 when 0 then '现金' when 1 then '银行转账' when 2 then '支票' end as 支付方式,
		                    备注,
		                    供货商名称 as 供应商,
		                    客户名称 as 客户,
		                    case 类型 when 0 then 0-收款金额 when 1 then 收款金额 when 2 then  收款金额 when 3 then 0-收款金额 else 0-收款金额 end as 金额记录,
		                    0 as 金额余额,
		                    0 as 金额欠额
		                    FROM view_RecPaySheets
		                    WHERE (状态 = 1 OR 状态 = 0) 
                            AND 供应商ID={0} 
		                    AND 制单日期>='{2}' 
		                    AND 制单日期<='{3}'
		                    ORDER BY 制单日期,类型) 
                            order by id ",
                        new object[] {
                            id,
                            db1,
                            ((DateTime)this.dtStart.EditValue).ToString("yyyy-MM-dd"),
                            this.dtEnd.DateTime.ToString("yyyy-MM-dd")
                        });
                    #endregion
                }
                else
                {
                    #region 表格数据显示
                    // Supplier version of the all-time query, whose opening row holds only 初始欠额.
                    sql1 = string.Format(@"
        
                            
         
        select * from(
                            SELECT 
                        0 As id,
                        '初始欠额'as 类型,
                        '' as 单据编号,
                        '' as 制单日期,
                        '' as 付款途径,
                        '' as 备注,
                        '' as 供应商,
                        '' as 客户,
                        0 as 金额记录,
                        {1} as 金额余额,
                        {1} as 金额欠额
                        UNION
                        
                        SELECT 
                        physics_id As id,
                        case 类型 when 0 then '进货单' when 1 then'销售单' when 2 then '付款单' when 3 then '收款单' else '进销存单' end as 类型,
                        单据编号,
                        制单日期,
                        case 支付方式 when 0 then '现金' when 1 then '银行转账' when 2 then '支票' end as 支付方式,
                        备注,
                        供货商名称 as 供应商,
                        客户名称 as 客户,
                        case 类型 when 0 then 0-收款金额 when 1 then 收款金额 when 2 then  收款金额 when 3 then 0-收款金额 else 0-收款金额 end as 金额记录,
                        0 as 金额余额,
                        0 as 金额欠额
                        FROM view_RecPaySheets
                        WHERE (状态 = 1 OR 状态 = 0) 
                            AND 供应商ID={0} 
                        ORDER BY 制单日期,类型) 
                        order by id ",
                        id, db1);
                    #endregion
                }
                #endregion
            }

            // In every row the SQL sets 金额余额 and 金额欠额 to 0 except the opening row, and these two
            // columns are handed to CalcBalance before binding.
            System.Data.DataTable tb1 = (System.Data.DataTable)DataMgr.Instance.ExecuteForTable(sql1);
            CalcBalance(tb1, new string[] { "金额余额", "金额欠额" });

            this.gridControl.DataSource = tb1;

            // Filtering happens after binding, because Filter reads the DataTable back from
            // gridControl.DataSource.
            Filter();//按条件过滤
        }
        #endregion

        #region 过滤数据
        /// <summary>
        /// 过滤数据
        /// </summary>
        protected void Filter()
        {
            // Skipped until the form has loaded, and also while btnReset is clearing the inputs.
            if (!m_bLoaded)
            {
                return;
            }

            // Each clause is written with a leading " and ", and the first one is removed
            // afterwards. For example, type text "x" and bill number "7" give " and
            // locate(类型,'x')>0 and 单据编号 like '%7%'", which becomes "locate(类型,'x')>0 and 单据编号 like
            // '%7%'".
            string filter = "";
            //类型
            if (this.ccbRecPayType.EditValue as string != "")
            {
                filter = string.Format(" and locate(类型,'{0}')>0", this.ccbRecPayType.EditValue);
            }
            //供应商
            if (this.cboSupplier.Text.Trim() != "")
            {
                filter += string.Format(" and 供应商 like '%{0}%'", this.cboSupplier.Text.Trim());
            }
            //客户
            if (this.cboCustomer.Text.Trim() != "")
            {
                filter += string.Format(" and 客户 like '%{0}%'", this.cboCustomer.Text.Trim());
            }
            //单据编号
            if (this.txtBillNo.Text.Trim() != "")
            {
                filter += string.Format(" and 单据编号 like '%{0}%'", this.txtBillNo.Text.Trim());
            }
            // Removes exactly the five characters of the first " and ". An empty filter is left as
            // it is.
            if (filter.Length > 0)
            {
                filter = filter.Remove(0, " and ".Length);
            }

            // The cast sits inside the try, so a grid with no table yet is also handled here,
            // along with a filter that cannot be parsed.
            try
            {
                (this.gridControl.DataSource as System.Data.DataTable).DefaultView.RowFilter = filter;
            }
            catch (Exception ex)
            {
                // The failing filter text is logged with the exception rather than shown to the
                // user.
                Logger.Instance.Error(filter, ex);
            }
        }
        #endregion

        #region 快速过滤

        /// <summary>
        /// 过滤按钮
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            Filter();
        }

        /// <summary>
        /// 刷新按钮
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (this.lookupSupplier.EditValue == null
                && this.lookupCustomer.EditValue == null)
            {
                // The error marker always goes on the supplier lookup, even though choosing either
                // party clears it.
                this.lookupSupplier.ErrorText = "请选择往来单位";
                return;
            }

            // Refresh also calls Filter at its end, so the current filter inputs are applied again
            // to the new data.
            RefreshTheData(null, System.EventArgs.Empty);
        }

        /// <summary>
        /// 清除过滤条件
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (this.lookupSupplier.EditValue == null
                && this.lookupCustomer.EditValue == null)
            {
                this.lookupSupplier.ErrorText = "请选择往来单位";
                return;
            }

            // With the flag cleared, any handlers raised by the assignments below do no work; one
            // refresh runs once all inputs are reset.
            m_bLoaded = false;
            this.cboSupplier.Text = "";
            this.cboCustomer.Text = "";
            this.txtBillNo.Text = "";
            // Setting the period to "全部" sends the next refresh down the all-time branch, which
            // ignores the date pickers.
            this.cboPeriod.SelectedItem = "全部";
            // With an empty type value, Filter adds no type clause.
            this.ccbRecPayType.EditValue = "";
            m_bLoaded = true;

            RefreshTheData(null, System.EventArgs.Empty);
        }
        #endregion

        #region IPrint 成员

        public void Print(bool bPreview)
        {
            // Prints the grid under the form's caption. The bPreview argument is not passed on.
            ThisPublic.Print(this.gridControl, this.Text);
        }

        #endregion

        #region IExport 成员

        public void Export()
        {
            // Exports the grid's contents, using the form caption as the title.
            ThisPublic.Export(this.gridControl, this.Text);
        }

        #endregion
    }
}
