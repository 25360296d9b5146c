namespace zalbeVo.Report
{
    partial class dlgCustomerList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.lblMobile = new DevExpress.XtraEditors.LabelControl();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitDebt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuReset = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGridSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(8, 8);
            this.lblType.Size = new System.Drawing.Size(30, 21);
            this.lblType.Text = "类别";
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 0;
            // 
            // cmbType
            // 
            this.cmbType.Location = new System.Drawing.Point(44, 8);
            this.cmbType.Size = new System.Drawing.Size(90, 21);
            this.cmbType.Name = "cmbType";
            this.cmbType.TabIndex = 1;
            this.cmbType.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(140, 8);
            this.lblName.Size = new System.Drawing.Size(30, 21);
            this.lblName.Text = "名称";
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(176, 8);
            this.txtName.Size = new System.Drawing.Size(100, 21);
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 3;
            this.txtName.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(282, 8);
            this.lblCode.Size = new System.Drawing.Size(30, 21);
            this.lblCode.Text = "简拼";
            this.lblCode.Name = "lblCode";
            this.lblCode.TabIndex = 4;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(318, 8);
            this.txtCode.Size = new System.Drawing.Size(80, 21);
            this.txtCode.Name = "txtCode";
            this.txtCode.TabIndex = 5;
            this.txtCode.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // lblMobile
            // 
            this.lblMobile.Location = new System.Drawing.Point(404, 8);
            this.lblMobile.Size = new System.Drawing.Size(30, 21);
            this.lblMobile.Text = "手机";
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.TabIndex = 6;
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(440, 8);
            this.txtMobile.Size = new System.Drawing.Size(100, 21);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.TabIndex = 7;
            this.txtMobile.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(546, 8);
            this.lblDate.Size = new System.Drawing.Size(30, 21);
            this.lblDate.Text = "日期";
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 8;
            // 
            // dtStart
            // 
            this.dtStart.Location = new System.Drawing.Point(582, 8);
            this.dtStart.Size = new System.Drawing.Size(100, 21);
            this.dtStart.Name = "dtStart";
            this.dtStart.TabIndex = 9;
            this.dtStart.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // dtEnd
            // 
            this.dtEnd.Location = new System.Drawing.Point(688, 8);
            this.dtEnd.Size = new System.Drawing.Size(100, 21);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.TabIndex = 10;
            this.dtEnd.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(794, 8);
            this.btnQuery.Size = new System.Drawing.Size(60, 21);
            this.btnQuery.Text = "查询";
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.TabIndex = 11;
            this.btnQuery.Click += new System.EventHandler(this.FilterChanged);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(8, 36);
            this.btnReset.Size = new System.Drawing.Size(60, 21);
            this.btnReset.Text = "重置";
            this.btnReset.Name = "btnReset";
            this.btnReset.TabIndex = 12;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // gridControl
            // 
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            // 
            // colCustomerType
            // 
            this.colCustomerType.Caption = "类别";
            this.colCustomerType.FieldName = "客户类别";
            this.colCustomerType.Visible = true;
            this.colCustomerType.VisibleIndex = 0;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "名称";
            this.colCustomerName.FieldName = "客户名称";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            // 
            // colCustomerCode
            // 
            this.colCustomerCode.Caption = "简拼";
            this.colCustomerCode.FieldName = "客户代码";
            this.colCustomerCode.Visible = true;
            this.colCustomerCode.VisibleIndex = 2;
            // 
            // colContact
            // 
            this.colContact.Caption = "联系人";
            this.colContact.FieldName = "联系人";
            this.colContact.Visible = true;
            this.colContact.VisibleIndex = 3;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "电话";
            this.colPhone.FieldName = "电话";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 4;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "手机";
            this.colMobile.FieldName = "手机";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 5;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "地址";
            this.colAddress.FieldName = "地址";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 6;
            // 
            // colInitDebt
            // 
            this.colInitDebt.Caption = "初始欠额";
            this.colInitDebt.FieldName = "初始欠额";
            this.colInitDebt.Visible = true;
            this.colInitDebt.VisibleIndex = 7;
            // 
            // colDebt
            // 
            this.colDebt.Caption = "尚欠金额";
            this.colDebt.FieldName = "尚欠金额";
            this.colDebt.Visible = true;
            this.colDebt.VisibleIndex = 8;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "备注";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 9;
            // 
            // popupMenu
            // 
            this.popupMenu.Name = "popupMenu";
            // 
            // mnuReset
            // 
            this.mnuReset.Text = "重置";
            // 
            // mnuAdd
            // 
            this.mnuAdd.Text = "添加";
            // 
            // mnuEdit
            // 
            this.mnuEdit.Text = "修改";
            // 
            // mnuDelete
            // 
            this.mnuDelete.Text = "删除";
            // 
            // mnuPrint
            // 
            this.mnuPrint.Text = "打印";
            // 
            // mnuExport
            // 
            this.mnuExport.Text = "导出";
            // 
            // mnuGridSetting
            // 
            this.mnuGridSetting.Text = "列设置";
            this.gridControl.Location = new System.Drawing.Point(0, 68);
            this.gridControl.Size = new System.Drawing.Size(900, 480);
            this.gridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCustomerType, this.colCustomerName, this.colCustomerCode, this.colContact, this.colPhone, this.colMobile, this.colAddress, this.colInitDebt, this.colDebt, this.colRemark });
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            this.gridControl.ContextMenuStrip = this.popupMenu;
            this.popupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuReset, this.mnuAdd, this.mnuEdit, this.mnuDelete, this.mnuPrint, this.mnuExport, this.mnuGridSetting });
            // 
            // dlgCustomerList
            // 
            this.ClientSize = new System.Drawing.Size(900, 548);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtStart);
            this.Controls.Add(this.dtEnd);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.gridControl);
            this.Name = "dlgCustomerList";
            this.Text = "客户信息";
            this.Load += new System.EventHandler(this.dlgCustomerList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbType;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl lblMobile;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerType;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContact;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colInitDebt;
        private DevExpress.XtraGrid.Columns.GridColumn colDebt;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private System.Windows.Forms.ContextMenuStrip popupMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuReset;
        private System.Windows.Forms.ToolStripMenuItem mnuAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
        private System.Windows.Forms.ToolStripMenuItem mnuGridSetting;
        private bool m_bLoaded = false;
    }
}
