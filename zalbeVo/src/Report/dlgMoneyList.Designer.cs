using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;

namespace zalbeVo.Report
{
	public partial class dlgMoneyList : XtraForm, IRefresh, IPrint, IExport
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private IContainer components;

		private GridColumn gridColumn1;

		private GridColumn gridColumn2;

		private GridColumn gridColumn3;

		private GridColumn gridColumn4;

		private GridControl gridControl1;

		private GridView gridView1;

		private GridColumn gridColumn5;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem toolStripMenuItem4;

		private ToolStripMenuItem toolStripMenuItem5;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem toolStripMenuItem6;

		private ToolStripMenuItem toolStripMenuItem7;

		private GridColumn gridColumn6;

		private LabelControl labelControl1;

		private LabelControl labelControl2;

		private LabelControl labelControl3;

		private ComboBoxEdit comboBoxEdit1;

		private LabelControl labelControl4;

		private SimpleButton simpleButton1;

		private SimpleButton simpleButton2;

		private SimpleButton simpleButton3;

		private SimpleButton simpleButton4;

		private SimpleButton simpleButton5;

		private SimpleButton simpleButton6;

		private GroupControl groupControl1;

		private CalcEdit calcEdit1;

		private CheckEdit checkEdit1;

		private LabelControl labelControl5;

		private TextEdit textEdit1;

		private CalcEdit calcEdit2;

		private CheckEdit checkEdit2;

		private GridColumn gridColumn7;

		private ComboBoxEdit comboBoxEdit2;

		private LabelControl labelControl6;

		private CheckedComboBoxEdit checkedComboBoxEdit1;

		private LabelControl labelControl7;

		private ComboBoxEdit comboBoxEdit3;

		private DateEdit dateEdit1;

		private DateEdit dateEdit2;

		private LabelControl labelControl8;

		private GridColumn gridColumn8;

		private bool isLoaded;

		private GridControl gridMoney;

		private GridView gvMoney;

		private GridColumn colDate;

		private ContextMenuStrip popupMenu;

		private ToolStripMenuItem tsmiIncome;

		private ToolStripMenuItem tsmiExpense;

		private ToolStripMenuItem tsmiModify;

		private ToolStripMenuItem tsmiDelete;

		private ToolStripMenuItem tsmiPrint;

		private ToolStripMenuItem tsmiExport;

		private ComboBoxEdit cmbPeriod;

		private DateEdit dateStart;

		private DateEdit dateEnd;

		private CheckedComboBoxEdit cmbMoneyType;

		private ComboBoxEdit cmbCashType;

		private ComboBoxEdit cmbOperator;

		private TextEdit txtRemark;

		private CheckEdit chkAmountFrom;

		private CalcEdit calcAmountFrom;

		private CheckEdit chkAmountTo;

		private CalcEdit calcAmountTo;

		private SimpleButton btnQuery;

		private SimpleButton btnReset;

		private LabelControl lblHelp;

		private SimpleButton btnHelp;

		private bool m_bCanRefresh;

		private void InitializeComponent()
		{
			this.components = new Container();
			this.groupControl1 = new GroupControl();
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.labelControl4 = new LabelControl();
			this.labelControl5 = new LabelControl();
			this.cmbPeriod = new ComboBoxEdit();
			this.dateStart = new DateEdit();
			this.dateEnd = new DateEdit();
			this.cmbMoneyType = new CheckedComboBoxEdit();
			this.cmbCashType = new ComboBoxEdit();
			this.cmbOperator = new ComboBoxEdit();
			this.txtRemark = new TextEdit();
			this.chkAmountFrom = new CheckEdit();
			this.calcAmountFrom = new CalcEdit();
			this.chkAmountTo = new CheckEdit();
			this.calcAmountTo = new CalcEdit();
			this.btnQuery = new SimpleButton();
			this.btnReset = new SimpleButton();
			this.lblHelp = new LabelControl();
			this.btnHelp = new SimpleButton();
			this.gridMoney = new GridControl();
			this.gvMoney = new GridView();
			this.colDate = new GridColumn();
			this.gridColumn1 = new GridColumn();
			this.gridColumn2 = new GridColumn();
			this.gridColumn3 = new GridColumn();
			this.gridColumn4 = new GridColumn();
			this.gridColumn5 = new GridColumn();
			this.gridColumn6 = new GridColumn();
			this.popupMenu = new ContextMenuStrip(this.components);
			this.tsmiIncome = new ToolStripMenuItem();
			this.tsmiExpense = new ToolStripMenuItem();
			this.tsmiModify = new ToolStripMenuItem();
			this.tsmiDelete = new ToolStripMenuItem();
			this.tsmiPrint = new ToolStripMenuItem();
			this.tsmiExport = new ToolStripMenuItem();
			((ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((ISupportInitialize)(this.gridMoney)).BeginInit();
			((ISupportInitialize)(this.gvMoney)).BeginInit();
			this.popupMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.cmbPeriod);
			this.groupControl1.Controls.Add(this.dateStart);
			this.groupControl1.Controls.Add(this.dateEnd);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.cmbMoneyType);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.cmbCashType);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.cmbOperator);
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Controls.Add(this.txtRemark);
			this.groupControl1.Controls.Add(this.chkAmountFrom);
			this.groupControl1.Controls.Add(this.calcAmountFrom);
			this.groupControl1.Controls.Add(this.chkAmountTo);
			this.groupControl1.Controls.Add(this.calcAmountTo);
			this.groupControl1.Controls.Add(this.btnQuery);
			this.groupControl1.Controls.Add(this.btnReset);
			this.groupControl1.Controls.Add(this.btnHelp);
			this.groupControl1.Controls.Add(this.lblHelp);
			this.groupControl1.Dock = DockStyle.Top;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(900, 100);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "查询条件";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(10, 30);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(50, 20);
			this.labelControl1.Text = "日期";
			// 
			// cmbPeriod
			// 
			this.cmbPeriod.Location = new System.Drawing.Point(60, 27);
			this.cmbPeriod.Name = "cmbPeriod";
			this.cmbPeriod.Size = new System.Drawing.Size(90, 20);
			this.cmbPeriod.TabIndex = 1;
			// 
			// dateStart
			// 
			this.dateStart.Location = new System.Drawing.Point(155, 27);
			this.dateStart.Name = "dateStart";
			this.dateStart.Size = new System.Drawing.Size(100, 20);
			this.dateStart.TabIndex = 2;
			// 
			// dateEnd
			// 
			this.dateEnd.Location = new System.Drawing.Point(260, 27);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Size = new System.Drawing.Size(100, 20);
			this.dateEnd.TabIndex = 3;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(370, 30);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(50, 20);
			this.labelControl2.Text = "类型";
			// 
			// cmbMoneyType
			// 
			this.cmbMoneyType.Location = new System.Drawing.Point(420, 27);
			this.cmbMoneyType.Name = "cmbMoneyType";
			this.cmbMoneyType.Size = new System.Drawing.Size(150, 20);
			this.cmbMoneyType.TabIndex = 4;
			this.cmbMoneyType.EditValueChanged += new System.EventHandler(this.SearchEdit_Triggered);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(580, 30);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(50, 20);
			this.labelControl3.Text = "类别";
			// 
			// cmbCashType
			// 
			this.cmbCashType.Location = new System.Drawing.Point(630, 27);
			this.cmbCashType.Name = "cmbCashType";
			this.cmbCashType.Size = new System.Drawing.Size(100, 20);
			this.cmbCashType.TabIndex = 5;
			this.cmbCashType.EditValueChanged += new System.EventHandler(this.Edit_Changed);
			this.cmbCashType.Validated += new System.EventHandler(this.Edit_Validated);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(10, 62);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(50, 20);
			this.labelControl4.Text = "收银员";
			// 
			// cmbOperator
			// 
			this.cmbOperator.Location = new System.Drawing.Point(60, 59);
			this.cmbOperator.Name = "cmbOperator";
			this.cmbOperator.Size = new System.Drawing.Size(90, 20);
			this.cmbOperator.TabIndex = 6;
			this.cmbOperator.EditValueChanged += new System.EventHandler(this.Edit_Changed);
			this.cmbOperator.Validated += new System.EventHandler(this.Edit_Validated);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(155, 62);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(40, 20);
			this.labelControl5.Text = "备注";
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(195, 59);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(120, 20);
			this.txtRemark.TabIndex = 7;
			this.txtRemark.EditValueChanged += new System.EventHandler(this.Edit_Changed);
			this.txtRemark.Validated += new System.EventHandler(this.Edit_Validated);
			// 
			// chkAmountFrom
			// 
			this.chkAmountFrom.Location = new System.Drawing.Point(325, 59);
			this.chkAmountFrom.Name = "chkAmountFrom";
			this.chkAmountFrom.Properties.Caption = "金额从";
			this.chkAmountFrom.Size = new System.Drawing.Size(70, 20);
			this.chkAmountFrom.TabIndex = 8;
			this.chkAmountFrom.CheckedChanged += new System.EventHandler(this.checkAmountFrom_CheckedChanged);
			// 
			// calcAmountFrom
			// 
			this.calcAmountFrom.Enabled = false;
			this.calcAmountFrom.Location = new System.Drawing.Point(395, 59);
			this.calcAmountFrom.Name = "calcAmountFrom";
			this.calcAmountFrom.Size = new System.Drawing.Size(80, 20);
			this.calcAmountFrom.TabIndex = 9;
			// 
			// chkAmountTo
			// 
			this.chkAmountTo.Location = new System.Drawing.Point(480, 59);
			this.chkAmountTo.Name = "chkAmountTo";
			this.chkAmountTo.Properties.Caption = "到";
			this.chkAmountTo.Size = new System.Drawing.Size(40, 20);
			this.chkAmountTo.TabIndex = 10;
			this.chkAmountTo.CheckedChanged += new System.EventHandler(this.checkAmountTo_CheckedChanged);
			// 
			// calcAmountTo
			// 
			this.calcAmountTo.Enabled = false;
			this.calcAmountTo.Location = new System.Drawing.Point(520, 59);
			this.calcAmountTo.Name = "calcAmountTo";
			this.calcAmountTo.Size = new System.Drawing.Size(80, 20);
			this.calcAmountTo.TabIndex = 11;
			// 
			// btnQuery
			// 
			this.btnQuery.Location = new System.Drawing.Point(620, 57);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(70, 24);
			this.btnQuery.TabIndex = 12;
			this.btnQuery.Text = "查询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(695, 57);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(70, 24);
			this.btnReset.TabIndex = 13;
			this.btnReset.Text = "重置";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(770, 57);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(70, 24);
			this.btnHelp.TabIndex = 14;
			this.btnHelp.Text = "帮助";
			// 
			// lblHelp
			// 
			this.lblHelp.Location = new System.Drawing.Point(740, 30);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Size = new System.Drawing.Size(100, 20);
			this.lblHelp.Text = "帮助";
			// 
			// gridMoney
			// 
			this.gridMoney.ContextMenuStrip = this.popupMenu;
			this.gridMoney.Dock = DockStyle.Fill;
			this.gridMoney.MainView = this.gvMoney;
			this.gridMoney.Name = "gridMoney";
			this.gridMoney.TabIndex = 1;
			this.gridMoney.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMoney});
			// 
			// gvMoney
			// 
			this.gvMoney.Columns.AddRange(new GridColumn[] {
            this.colDate,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
			this.gvMoney.GridControl = this.gridMoney;
			this.gvMoney.Name = "gvMoney";
			this.gvMoney.OptionsSelection.MultiSelect = true;
			this.gvMoney.OptionsView.ShowGroupPanel = false;
			// 
			// colDate
			// 
			this.colDate.Caption = "日期";
			this.colDate.FieldName = "日期";
			this.colDate.Name = "colDate";
			this.colDate.Visible = true;
			this.colDate.VisibleIndex = 0;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "单据编号";
			this.gridColumn1.FieldName = "单据编号";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 1;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "类别";
			this.gridColumn2.FieldName = "类别";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 2;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "收支类别";
			this.gridColumn3.FieldName = "收支类别";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 3;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "金额";
			this.gridColumn4.FieldName = "金额";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 4;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "收银员";
			this.gridColumn5.FieldName = "收银员";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 5;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "备注";
			this.gridColumn6.FieldName = "备注";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 6;
			// 
			// popupMenu
			// 
			this.popupMenu.Items.AddRange(new ToolStripItem[] {
            this.tsmiIncome,
            this.tsmiExpense,
            this.tsmiModify,
            this.tsmiDelete,
            this.tsmiPrint,
            this.tsmiExport});
			this.popupMenu.Name = "popupMenu";
			// 
			// tsmiIncome
			// 
			this.tsmiIncome.Name = "tsmiIncome";
			this.tsmiIncome.Text = "现金收入";
			// 
			// tsmiExpense
			// 
			this.tsmiExpense.Name = "tsmiExpense";
			this.tsmiExpense.Text = "现金支出";
			// 
			// tsmiModify
			// 
			this.tsmiModify.Name = "tsmiModify";
			this.tsmiModify.Text = "修改";
			// 
			// tsmiDelete
			// 
			this.tsmiDelete.Name = "tsmiDelete";
			this.tsmiDelete.Text = "删除";
			// 
			// tsmiPrint
			// 
			this.tsmiPrint.Name = "tsmiPrint";
			this.tsmiPrint.Text = "打印";
			// 
			// tsmiExport
			// 
			this.tsmiExport.Name = "tsmiExport";
			this.tsmiExport.Text = "导出";
			// 
			// dlgMoneyList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 500);
			this.Controls.Add(this.gridMoney);
			this.Controls.Add(this.groupControl1);
			this.Name = "dlgMoneyList";
			this.Text = "收支统计";
			this.Load += new System.EventHandler(this.InitField);
			((ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((ISupportInitialize)(this.gridMoney)).EndInit();
			((ISupportInitialize)(this.gvMoney)).EndInit();
			this.popupMenu.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

