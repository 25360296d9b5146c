/*
 * A receivables-or-payables list dialog, where bRec picks the side for lists, templates, titles
 * and child dialogs. Init fills the company, supplier and search combos, then wires change
 * handlers that reset npos and call Refresh1. Refresh1 calls ThisPublic.RecPayList for the date
 * range and company, binds tableRec to the grid and reselects row npos. Print, export and copy
 * hand gridControl1 or gridView1 to ThisPublic helpers. A plus button toggles the notes panel and
 * the 交易说明 column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Interface;
using zalbeVo.Data;
using zalbeVo.Basic;
using System.Reflection;
using ZalneNex;
using ZalneNex.Dev;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using zalbeVo.Data.Table;
namespace zalbeVo.Report
{
    public partial class dlgRecPayList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
	{
		#region IRefresh 成员

		bool IRefresh.HasOption
		{
			get
            {
                return dlgRecPay.HasOption;
            }
        }

        /// <summary>
        /// Opens the options dialog for the current company and side, then reloads so new settings
        /// show at once.
        /// </summary>
        void IRefresh.SetOption()
        {
            dlgRecPay.Show(nCompanyID, bRec);
            Refresh1();
        }


        #endregion
        void Refresh()
        {
            // BeginInvoke only queues Refresh1 on the UI thread and returns, so the reload runs
            // after this method ends.
            if (InvokeRequired) BeginInvoke(new MethodInvoker(Refresh1));
            else Refresh1();
        }
        void OnBtnPrint(object sender, EventArgs e)
        {
            // The print template name depends only on bRec.
            string strFile = bRec ? "RecTable2" : "PayTable2";
            ThisPublic.Print(gridControl1,strFile);

        }
        void OnExport()
        {
            ThisPublic.Export(gridControl1, bRec ? "收款表" : "付款表");
        }
        #region IExport 成员

        void IExport.Export()
        {
            OnExport();
        }

        #endregion

        #region IPrint 成员

        void IPrint.Print()
        {
            // OnBtnPrint ignores its sender and args, so passing nulls is enough.
            OnBtnPrint(null, null);
        }
        #endregion

        private void OnBtnCopy(object sender, EventArgs e)
        {
            ThisPublic.Copy(gridView1);
        }

        void Refresh1()
        {
            try
            {
            	DateTime dt = dateStart.DateTime;
            	// When both date editors hold exactly the current instant, the start is replaced
            	// with the fixed date in the literal.
            	if(dt == dateEnd.DateTime && dt == DateTime.Now)
            		dt = DateTime.Parse("2010-6-1");
            	ThisPublic.RecPayList(null, bRec, dt, dateEnd.DateTime, nCompanyID);
            	if (tableRec != null)
	            {
            		this.gridControl1.DataSource = tableRec;
            		// Restores the remembered row npos and keeps the current top row, so a reload
            		// does not scroll the grid.
            		ZalneNex.Dev.DevFunc.SelectGridRow(gridView1, npos, gridView1.TopRowIndex);
            	}
	            else MessageBox.Show("没有查到资料");            	
            }
            catch (System.Exception ex)
            {
                // Errors are shown with the method name and not rethrown, so a failed load leaves
                // the previous grid data in place.
                ZalneNex.PublicFunc.ShowExceptionErr(ex, MethodInfo.GetCurrentMethod());
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
        	OnBtnPrint(sender,e);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            dlgRecPay.Show(nCompanyID, bRec);
            Refresh1();
        }
        private void OnBtnDetail(object sender,EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null)
                return;
            // The 卡号 value must be a boxed long; a DBNull or int unboxes with an
            // InvalidCastException, and there is no handler here.
            long nID = (long)dr["卡号"];
            dlgRecPayDetail.Show(nID, bRec, dateStart.DateTime, dateEnd.DateTime);
                    }
        void TestSupplier()
        {
            // A disabled simpleButton1 marks an empty supplier list, and then nothing is reloaded.
            if(simpleButton1.Enabled == false)return;
            int nNow = cbSupplier.SelectedIndex;
            cbSupplier.Items.Clear();
            if (bRec)
                ThisPublic.InitCustomerInfo(cbSupplier, nCompanyID);
            else
                ThisPublic.InitSupplierInfo(cbSupplier, nCompanyID);
            // Restores the old position only if it still fits, e.g. nNow 3 with two new items
            // leaves no selection restored.
            if (cbSupplier.Items.Count > nNow)cbSupplier.SelectedIndex = nNow;
    }

        private void btnExport_Click(object sender, EventArgs e)
        {
            OnExport();
        }

        /// <summary>
        /// Starts at -1 and is passed to every load and dialog call in this class.
        /// </summary>
        long nCompanyID = -1;
        bool bRec;
        /// <summary>
        /// Grid row reselected after each reload; filter changes reset it to 0, and the notes
        /// toggle saves TopRowIndex into it.
        /// </summary>
        int npos = 0;
		void Init()
        {
            ThisPublic.InitSupplierInfo(cbCompany, -1);
            // Set before the change handler below is attached, so it triggers no reload; it needs
            // at least one item.
            cbCompany.SelectedIndex = 0;
            if (bRec)
            {
                if (File.UseType != 1)
                    ThisPublic.InitCustomerInfo(cbSupplier, -1);
            }
            else
            {
                if (File.UseType != 2)
                    ThisPublic.InitSupplierInfo(cbSupplier, -1);
            }
            if (cbSupplier.Items.Count > 0) cbSupplier.SelectedIndex = 0;
            // The enabled state doubles as a flag that the supplier list is not empty, read by
            // TestSupplier and the supplier handler.
            simpleButton1.Enabled = cbSupplier.Items.Count > 0;
            // Reads row 0 of the rights table, so that table must have a row; a value of "0" hides
            // detail.
            bool bHasDetail = ThisPublic.RightDefTable.Rows[0]["cw_display"].ToString() != "0";
            btnDetail.Visible = bHasDetail;
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnItem1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnItem1.Name = "repositoryItemButtonEdit1";
            btnItem1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
	

            DevExpress.XtraEditors.Controls.EditorButton editorButton = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus);
            btnItem1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                      editorButton});
            btnItem1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.barEditControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {btnItem1});
            
            cbCompany.SelectedIndexChanged += delegate 
            {
                // Choosing the last company entry sends the selection back to the first.
                if (cbCompany.SelectedIndex == cbCompany.Items.Count - 1)
                    cbCompany.SelectedIndex = 0;
                 TestSupplier();
                 npos = 0;
                 Refresh1();                
            };
            cbSupplier.SelectedIndexChanged += delegate 
			{
                 if (simpleButton1.Enabled == false) return;
                 npos = 0;
                 Refresh1();
             };
            // The dates are set before their EditValueChanged handlers are attached below, so
            // setup triggers no extra reloads.
            this.dateStart.EditValue = DateTime.Now;
            ZalneNex.Dev.DevDateEdit.InitDateTime(dateEnd);
            // Both branches add the same five search fields.
            if (bRec)
            {
                cbAccount.Items.Add("卡号");
                cbAccount.Items.Add("卡名");
                cbAccount.Items.Add("电话");
                cbAccount.Items.Add("地址");
                cbAccount.Items.Add("业务员");
            }
            else
            {
                cbAccount.Items.Add("卡号");
                cbAccount.Items.Add("卡名");
                cbAccount.Items.Add("电话");
                cbAccount.Items.Add("地址");
                cbAccount.Items.Add("业务员");
            }
            cbAccount.SelectedIndex = 0;
            gridView1.OptionsBehavior.AlignGroupSummaryInGroupRow = DefaultBoolean.True;
            dateStart.EditValueChanged += OnRefresh;
            dateEnd.EditValueChanged += OnRefresh;
            
            //设置右键菜单
            strip = new ContextMenuStrip();
            ToolStripItem item = this.strip.Items.Add("复制(&C)");
            item.Click += OnBtnCopy;
            gridControl1.ContextMenuStrip = strip;
            // When detail display is allowed, the notes panel is opened once at startup through
            // the same toggle, after the menu whose first item it renames exists.
            if(bHasDetail)repositoryItemButtonEdit1_ButtonClick(null,null);
            // The first load. When bHasDetail is true, the toggle above has already loaded once,
            // so startup loads twice.
            npos = 0;
            Refresh1();
        }
        private void repositoryItemButtonEdit1_ButtonClick(object sender,DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A null e is the startup call: npos and the column position are left alone.
            if(e != null)npos = gridView1.TopRowIndex;
        	// The panel counts as hidden when its width is 0. Opening sets the width to the
        	// MinSize stored for xglfix in dxErrorProvider1, and closing sets it to 0.
        	bool bShow = xglfix.Width == 0;
            xglfix.Visible = bShow;
            xglfix.Width = bShow ? dxErrorProvider1.GetPropertiesOfControl(xglfix).MinSize.Width : 0;
            DevExpress.XtraGrid.Columns.GridColumn col = gridView1.Columns["交易说明"];
            // Shows the column at position 1 or hides it with -1; a missing 交易说明 column would
            // throw here.
            if(e != null)col.VisibleIndex =  bShow ? 1 : -1;
            Refresh1();
        	// Example: width 0 means bShow is true, so the panel opens and the menu reads 隐藏交易说明.
        	strip.Items[0].Text = bShow ? "隐藏交易说明(&I)" : "显示交易说明(&I)";
        }
    }
}
