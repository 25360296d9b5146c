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
            this.QXAwyk0s0B = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.yAC2H0DtCg = new DevExpress.XtraEditors.TextEdit();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.Gji2ow2T9c = new DevExpress.XtraEditors.TextEdit();
            this.lblMobile = new DevExpress.XtraEditors.LabelControl();
            this.PTfwrrli8v = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.e1Y2DV4ciH = new DevExpress.XtraEditors.DateEdit();
            this.k402v1EMRM = new DevExpress.XtraEditors.DateEdit();
            this.qd0wE9sS9A = new DevExpress.XtraEditors.SimpleButton();
            this.cfM217waJA = new DevExpress.XtraEditors.SimpleButton();
            this.RUFwhDrAKM = new DevExpress.XtraGrid.GridControl();
            this.r7Mwdy8PHA = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.qgxwmUcvyS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SGs2B8lpGa = new System.Windows.Forms.ToolStripMenuItem();
            this.Wr6wpPty1v = new System.Windows.Forms.ToolStripMenuItem();
            this.yshwuU9KQs = new System.Windows.Forms.ToolStripMenuItem();
            this.Es3w4C808c = new System.Windows.Forms.ToolStripMenuItem();
            this.dMPwx0Cygb = new System.Windows.Forms.ToolStripMenuItem();
            this.HapwiLU1WX = new System.Windows.Forms.ToolStripMenuItem();
            this.KSW2VyNbQU = new System.Windows.Forms.ToolStripMenuItem();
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
            // QXAwyk0s0B
            // 
            this.QXAwyk0s0B.Location = new System.Drawing.Point(44, 8);
            this.QXAwyk0s0B.Size = new System.Drawing.Size(90, 21);
            this.QXAwyk0s0B.Name = "QXAwyk0s0B";
            this.QXAwyk0s0B.TabIndex = 1;
            this.QXAwyk0s0B.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(140, 8);
            this.lblName.Size = new System.Drawing.Size(30, 21);
            this.lblName.Text = "名称";
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 2;
            // 
            // yAC2H0DtCg
            // 
            this.yAC2H0DtCg.Location = new System.Drawing.Point(176, 8);
            this.yAC2H0DtCg.Size = new System.Drawing.Size(100, 21);
            this.yAC2H0DtCg.Name = "yAC2H0DtCg";
            this.yAC2H0DtCg.TabIndex = 3;
            this.yAC2H0DtCg.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(282, 8);
            this.lblCode.Size = new System.Drawing.Size(30, 21);
            this.lblCode.Text = "简拼";
            this.lblCode.Name = "lblCode";
            this.lblCode.TabIndex = 4;
            // 
            // Gji2ow2T9c
            // 
            this.Gji2ow2T9c.Location = new System.Drawing.Point(318, 8);
            this.Gji2ow2T9c.Size = new System.Drawing.Size(80, 21);
            this.Gji2ow2T9c.Name = "Gji2ow2T9c";
            this.Gji2ow2T9c.TabIndex = 5;
            this.Gji2ow2T9c.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // lblMobile
            // 
            this.lblMobile.Location = new System.Drawing.Point(404, 8);
            this.lblMobile.Size = new System.Drawing.Size(30, 21);
            this.lblMobile.Text = "手机";
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.TabIndex = 6;
            // 
            // PTfwrrli8v
            // 
            this.PTfwrrli8v.Location = new System.Drawing.Point(440, 8);
            this.PTfwrrli8v.Size = new System.Drawing.Size(100, 21);
            this.PTfwrrli8v.Name = "PTfwrrli8v";
            this.PTfwrrli8v.TabIndex = 7;
            this.PTfwrrli8v.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(546, 8);
            this.lblDate.Size = new System.Drawing.Size(30, 21);
            this.lblDate.Text = "日期";
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 8;
            // 
            // e1Y2DV4ciH
            // 
            this.e1Y2DV4ciH.Location = new System.Drawing.Point(582, 8);
            this.e1Y2DV4ciH.Size = new System.Drawing.Size(100, 21);
            this.e1Y2DV4ciH.Name = "e1Y2DV4ciH";
            this.e1Y2DV4ciH.TabIndex = 9;
            this.e1Y2DV4ciH.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // k402v1EMRM
            // 
            this.k402v1EMRM.Location = new System.Drawing.Point(688, 8);
            this.k402v1EMRM.Size = new System.Drawing.Size(100, 21);
            this.k402v1EMRM.Name = "k402v1EMRM";
            this.k402v1EMRM.TabIndex = 10;
            this.k402v1EMRM.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // qd0wE9sS9A
            // 
            this.qd0wE9sS9A.Location = new System.Drawing.Point(794, 8);
            this.qd0wE9sS9A.Size = new System.Drawing.Size(60, 21);
            this.qd0wE9sS9A.Text = "查询";
            this.qd0wE9sS9A.Name = "qd0wE9sS9A";
            this.qd0wE9sS9A.TabIndex = 11;
            this.qd0wE9sS9A.Click += new System.EventHandler(this.FilterChanged);
            // 
            // cfM217waJA
            // 
            this.cfM217waJA.Location = new System.Drawing.Point(8, 36);
            this.cfM217waJA.Size = new System.Drawing.Size(60, 21);
            this.cfM217waJA.Text = "重置";
            this.cfM217waJA.Name = "cfM217waJA";
            this.cfM217waJA.TabIndex = 12;
            this.cfM217waJA.Click += new System.EventHandler(this.txtReset_Click);
            // 
            // RUFwhDrAKM
            // 
            this.RUFwhDrAKM.MainView = this.r7Mwdy8PHA;
            this.RUFwhDrAKM.Name = "RUFwhDrAKM";
            // 
            // r7Mwdy8PHA
            // 
            this.r7Mwdy8PHA.GridControl = this.RUFwhDrAKM;
            this.r7Mwdy8PHA.Name = "r7Mwdy8PHA";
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
            // qgxwmUcvyS
            // 
            this.qgxwmUcvyS.Name = "qgxwmUcvyS";
            // 
            // SGs2B8lpGa
            // 
            this.SGs2B8lpGa.Text = "重置";
            // 
            // Wr6wpPty1v
            // 
            this.Wr6wpPty1v.Text = "添加";
            // 
            // yshwuU9KQs
            // 
            this.yshwuU9KQs.Text = "修改";
            // 
            // Es3w4C808c
            // 
            this.Es3w4C808c.Text = "删除";
            // 
            // dMPwx0Cygb
            // 
            this.dMPwx0Cygb.Text = "打印";
            // 
            // HapwiLU1WX
            // 
            this.HapwiLU1WX.Text = "导出";
            // 
            // KSW2VyNbQU
            // 
            this.KSW2VyNbQU.Text = "列设置";
            this.RUFwhDrAKM.Location = new System.Drawing.Point(0, 68);
            this.RUFwhDrAKM.Size = new System.Drawing.Size(900, 480);
            this.RUFwhDrAKM.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.r7Mwdy8PHA.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCustomerType, this.colCustomerName, this.colCustomerCode, this.colContact, this.colPhone, this.colMobile, this.colAddress, this.colInitDebt, this.colDebt, this.colRemark });
            this.RUFwhDrAKM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.r7Mwdy8PHA });
            this.RUFwhDrAKM.ContextMenuStrip = this.qgxwmUcvyS;
            this.qgxwmUcvyS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.SGs2B8lpGa, this.Wr6wpPty1v, this.yshwuU9KQs, this.Es3w4C808c, this.dMPwx0Cygb, this.HapwiLU1WX, this.KSW2VyNbQU });
            // 
            // dlgCustomerList
            // 
            this.ClientSize = new System.Drawing.Size(900, 548);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.QXAwyk0s0B);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.yAC2H0DtCg);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.Gji2ow2T9c);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.PTfwrrli8v);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.e1Y2DV4ciH);
            this.Controls.Add(this.k402v1EMRM);
            this.Controls.Add(this.qd0wE9sS9A);
            this.Controls.Add(this.cfM217waJA);
            this.Controls.Add(this.RUFwhDrAKM);
            this.Name = "dlgCustomerList";
            this.Text = "客户信息";
            this.Load += new System.EventHandler(this.dlgCustomerList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.ComboBoxEdit QXAwyk0s0B;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit yAC2H0DtCg;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit Gji2ow2T9c;
        private DevExpress.XtraEditors.LabelControl lblMobile;
        private DevExpress.XtraEditors.TextEdit PTfwrrli8v;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit e1Y2DV4ciH;
        private DevExpress.XtraEditors.DateEdit k402v1EMRM;
        private DevExpress.XtraEditors.SimpleButton qd0wE9sS9A;
        private DevExpress.XtraEditors.SimpleButton cfM217waJA;
        private DevExpress.XtraGrid.GridControl RUFwhDrAKM;
        private DevExpress.XtraGrid.Views.Grid.GridView r7Mwdy8PHA;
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
        private System.Windows.Forms.ContextMenuStrip qgxwmUcvyS;
        private System.Windows.Forms.ToolStripMenuItem SGs2B8lpGa;
        private System.Windows.Forms.ToolStripMenuItem Wr6wpPty1v;
        private System.Windows.Forms.ToolStripMenuItem yshwuU9KQs;
        private System.Windows.Forms.ToolStripMenuItem Es3w4C808c;
        private System.Windows.Forms.ToolStripMenuItem dMPwx0Cygb;
        private System.Windows.Forms.ToolStripMenuItem HapwiLU1WX;
        private System.Windows.Forms.ToolStripMenuItem KSW2VyNbQU;
        private bool iLi2ZqGQjp = false;
    }
}
