namespace zalbeVo.Basic
{
    partial class dlgGoods
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtXingHao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.cmbBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCost = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrice = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtWholesalePrice = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labStock = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.chkUseLife = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProdDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.originTxtLife = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.cmbExpiredDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtProdNo = new DevExpress.XtraEditors.TextEdit();
            this.chkUseStockAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtStockAlarm = new DevExpress.XtraEditors.CalcEdit();
            this.check_noticeIsOut = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.calcNoticeCount = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(460, 290);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "基本信息";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "保质期与库存报警";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 18);
            this.labelControl2.Text = "编号";
            this.labelControl2.Name = "labelControl2";
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(80, 15);
            this.txtCode.Size = new System.Drawing.Size(150, 21);
            this.txtCode.Name = "txtCode";
            this.txtCode.TabIndex = 0;
            this.xtraTabPage1.Controls.Add(this.txtCode);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 46);
            this.labelControl1.Text = "品名";
            this.labelControl1.Name = "labelControl1";
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(80, 43);
            this.txtName.Size = new System.Drawing.Size(150, 21);
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 1;
            this.xtraTabPage1.Controls.Add(this.txtName);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 74);
            this.labelControl4.Text = "货号";
            this.labelControl4.Name = "labelControl4";
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            // 
            // txtXingHao
            // 
            this.txtXingHao.Location = new System.Drawing.Point(80, 71);
            this.txtXingHao.Size = new System.Drawing.Size(150, 21);
            this.txtXingHao.Name = "txtXingHao";
            this.txtXingHao.TabIndex = 2;
            this.xtraTabPage1.Controls.Add(this.txtXingHao);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 102);
            this.labelControl5.Text = "单位";
            this.labelControl5.Name = "labelControl5";
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            // 
            // cmbUnit
            // 
            this.cmbUnit.Location = new System.Drawing.Point(80, 99);
            this.cmbUnit.Size = new System.Drawing.Size(150, 21);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.TabIndex = 3;
            this.xtraTabPage1.Controls.Add(this.cmbUnit);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(15, 130);
            this.labelControl8.Text = "规格";
            this.labelControl8.Name = "labelControl8";
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            // 
            // cmbModel
            // 
            this.cmbModel.Location = new System.Drawing.Point(80, 127);
            this.cmbModel.Size = new System.Drawing.Size(150, 21);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.TabIndex = 4;
            this.xtraTabPage1.Controls.Add(this.cmbModel);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(15, 158);
            this.labelControl22.Text = "品牌";
            this.labelControl22.Name = "labelControl22";
            this.xtraTabPage1.Controls.Add(this.labelControl22);
            // 
            // cmbBrand
            // 
            this.cmbBrand.Location = new System.Drawing.Point(80, 155);
            this.cmbBrand.Size = new System.Drawing.Size(150, 21);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.TabIndex = 5;
            this.xtraTabPage1.Controls.Add(this.cmbBrand);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 186);
            this.labelControl3.Text = "类别";
            this.labelControl3.Name = "labelControl3";
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            // 
            // cmbType
            // 
            this.cmbType.Location = new System.Drawing.Point(80, 183);
            this.cmbType.Size = new System.Drawing.Size(150, 21);
            this.cmbType.Name = "cmbType";
            this.cmbType.TabIndex = 6;
            this.xtraTabPage1.Controls.Add(this.cmbType);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 214);
            this.labelControl9.Text = "供应商";
            this.labelControl9.Name = "labelControl9";
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.Location = new System.Drawing.Point(80, 211);
            this.cmbSupplier.Size = new System.Drawing.Size(150, 21);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.TabIndex = 7;
            this.xtraTabPage1.Controls.Add(this.cmbSupplier);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(250, 18);
            this.labelControl6.Text = "进价";
            this.labelControl6.Name = "labelControl6";
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            // 
            // txtCost
            // 
            this.txtCost.Location = new System.Drawing.Point(310, 15);
            this.txtCost.Size = new System.Drawing.Size(120, 21);
            this.txtCost.Name = "txtCost";
            this.txtCost.TabIndex = 8;
            this.xtraTabPage1.Controls.Add(this.txtCost);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(250, 46);
            this.labelControl7.Text = "零售价";
            this.labelControl7.Name = "labelControl7";
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(310, 43);
            this.txtPrice.Size = new System.Drawing.Size(120, 21);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.TabIndex = 9;
            this.xtraTabPage1.Controls.Add(this.txtPrice);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(250, 74);
            this.labelControl16.Text = "批发价";
            this.labelControl16.Name = "labelControl16";
            this.xtraTabPage1.Controls.Add(this.labelControl16);
            // 
            // txtWholesalePrice
            // 
            this.txtWholesalePrice.Location = new System.Drawing.Point(310, 71);
            this.txtWholesalePrice.Size = new System.Drawing.Size(120, 21);
            this.txtWholesalePrice.Name = "txtWholesalePrice";
            this.txtWholesalePrice.TabIndex = 10;
            this.txtWholesalePrice.EditValueChanged += new System.EventHandler(this.txtWholesalePrice_EditValueChanged);
            this.xtraTabPage1.Controls.Add(this.txtWholesalePrice);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(250, 102);
            this.labelControl15.Text = "库存";
            this.labelControl15.Name = "labelControl15";
            this.xtraTabPage1.Controls.Add(this.labelControl15);
            // 
            // labStock
            // 
            this.labStock.Location = new System.Drawing.Point(310, 102);
            this.labStock.Text = "0";
            this.labStock.Name = "labStock";
            this.xtraTabPage1.Controls.Add(this.labStock);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(250, 130);
            this.labelControl11.Text = "备注";
            this.labelControl11.Name = "labelControl11";
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(310, 127);
            this.txtRemark.Size = new System.Drawing.Size(120, 80);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.TabIndex = 11;
            this.xtraTabPage1.Controls.Add(this.txtRemark);
            // 
            // chkUseLife
            // 
            this.chkUseLife.Location = new System.Drawing.Point(15, 15);
            this.chkUseLife.Size = new System.Drawing.Size(200, 21);
            this.chkUseLife.Properties.Caption = "使用保质期";
            this.chkUseLife.Name = "chkUseLife";
            this.chkUseLife.TabIndex = 12;
            this.chkUseLife.CheckedChanged += new System.EventHandler(this.chkUseLife_CheckedChanged);
            this.xtraTabPage2.Controls.Add(this.chkUseLife);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(15, 46);
            this.labelControl17.Text = "生产日期";
            this.labelControl17.Name = "labelControl17";
            this.xtraTabPage2.Controls.Add(this.labelControl17);
            // 
            // cmbProdDate
            // 
            this.cmbProdDate.Location = new System.Drawing.Point(100, 43);
            this.cmbProdDate.Size = new System.Drawing.Size(150, 21);
            this.cmbProdDate.EditValue = System.DateTime.Today;
            this.cmbProdDate.Name = "cmbProdDate";
            this.cmbProdDate.TabIndex = 13;
            this.xtraTabPage2.Controls.Add(this.cmbProdDate);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(15, 74);
            this.labelControl18.Text = "保质期(天)";
            this.labelControl18.Name = "labelControl18";
            this.xtraTabPage2.Controls.Add(this.labelControl18);
            // 
            // originTxtLife
            // 
            this.originTxtLife.Location = new System.Drawing.Point(100, 71);
            this.originTxtLife.Size = new System.Drawing.Size(150, 21);
            this.originTxtLife.Name = "originTxtLife";
            this.originTxtLife.TabIndex = 14;
            this.xtraTabPage2.Controls.Add(this.originTxtLife);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(15, 102);
            this.labelControl19.Text = "到期日期";
            this.labelControl19.Name = "labelControl19";
            this.xtraTabPage2.Controls.Add(this.labelControl19);
            // 
            // cmbExpiredDate
            // 
            this.cmbExpiredDate.Location = new System.Drawing.Point(100, 99);
            this.cmbExpiredDate.Size = new System.Drawing.Size(150, 21);
            this.cmbExpiredDate.EditValue = System.DateTime.Today;
            this.cmbExpiredDate.Name = "cmbExpiredDate";
            this.cmbExpiredDate.TabIndex = 15;
            this.xtraTabPage2.Controls.Add(this.cmbExpiredDate);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(15, 130);
            this.labelControl20.Text = "生产批号";
            this.labelControl20.Name = "labelControl20";
            this.xtraTabPage2.Controls.Add(this.labelControl20);
            // 
            // txtProdNo
            // 
            this.txtProdNo.Location = new System.Drawing.Point(100, 127);
            this.txtProdNo.Size = new System.Drawing.Size(150, 21);
            this.txtProdNo.Name = "txtProdNo";
            this.txtProdNo.TabIndex = 16;
            this.xtraTabPage2.Controls.Add(this.txtProdNo);
            // 
            // chkUseStockAlarm
            // 
            this.chkUseStockAlarm.Location = new System.Drawing.Point(15, 155);
            this.chkUseStockAlarm.Size = new System.Drawing.Size(200, 21);
            this.chkUseStockAlarm.Properties.Caption = "使用库存报警";
            this.chkUseStockAlarm.Name = "chkUseStockAlarm";
            this.chkUseStockAlarm.TabIndex = 17;
            this.xtraTabPage2.Controls.Add(this.chkUseStockAlarm);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(15, 186);
            this.labelControl21.Text = "报警数量";
            this.labelControl21.Name = "labelControl21";
            this.xtraTabPage2.Controls.Add(this.labelControl21);
            // 
            // txtStockAlarm
            // 
            this.txtStockAlarm.Location = new System.Drawing.Point(100, 183);
            this.txtStockAlarm.Size = new System.Drawing.Size(150, 21);
            this.txtStockAlarm.Name = "txtStockAlarm";
            this.txtStockAlarm.TabIndex = 18;
            this.xtraTabPage2.Controls.Add(this.txtStockAlarm);
            // 
            // check_noticeIsOut
            // 
            this.check_noticeIsOut.Location = new System.Drawing.Point(15, 211);
            this.check_noticeIsOut.Size = new System.Drawing.Size(200, 21);
            this.check_noticeIsOut.Properties.Caption = "到期提醒";
            this.check_noticeIsOut.Name = "check_noticeIsOut";
            this.check_noticeIsOut.TabIndex = 19;
            this.check_noticeIsOut.CheckedChanged += new System.EventHandler(this.check_noticeIsOut_CheckedChanged);
            this.xtraTabPage2.Controls.Add(this.check_noticeIsOut);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(15, 242);
            this.labelControl23.Text = "提前天数";
            this.labelControl23.Name = "labelControl23";
            this.xtraTabPage2.Controls.Add(this.labelControl23);
            // 
            // calcNoticeCount
            // 
            this.calcNoticeCount.Location = new System.Drawing.Point(100, 239);
            this.calcNoticeCount.Size = new System.Drawing.Size(150, 21);
            this.calcNoticeCount.Name = "calcNoticeCount";
            this.calcNoticeCount.TabIndex = 20;
            this.xtraTabPage2.Controls.Add(this.calcNoticeCount);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(15, 310);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "帮助";
            // 
            // labelControl12
            // 
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Visible = false;
            // 
            // labelControl24
            // 
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Visible = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Visible = false;
            // 
            // labelControl26
            // 
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(270, 305);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 25);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "保存(&S)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Location = new System.Drawing.Point(370, 305);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(90, 25);
            this.btnQuit.TabIndex = 22;
            this.btnQuit.Text = "取消(&C)";
            // 
            // dlgGoods
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnQuit;
            this.ClientSize = new System.Drawing.Size(470, 370);
            base.btnSave.Visible = false;
            base.btnCancel.Visible = false;
            this.tpBase.Controls.Add(this.xtraTabControl1);
            this.tpBase.Controls.Add(this.labelControl10);
            this.tpBase.Controls.Add(this.labelControl12);
            this.tpBase.Controls.Add(this.labelControl13);
            this.tpBase.Controls.Add(this.labelControl14);
            this.tpBase.Controls.Add(this.labelControl24);
            this.tpBase.Controls.Add(this.labelControl25);
            this.tpBase.Controls.Add(this.labelControl26);
            this.tpBase.Controls.Add(this.btnOK);
            this.tpBase.Controls.Add(this.btnQuit);
            this.Name = "dlgGoods";
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.dlgGoods_Load);
            // 保质期计算(dlgGoods.Events.cs)与生产日期/保质期/到期日期是同一组控件
            this.dateValiddayCount = this.cmbProdDate;
            this.calcValiddayCount = this.originTxtLife;
            this.dateIsOut = this.cmbExpiredDate;
            this.calcValiddayCount.EditValueChanged += new System.EventHandler(this.calcValiddayCount_EditValueChanged);
            this.dateValiddayCount.EditValueChanged += new System.EventHandler(this.activityChanged);
            this.dateIsOut.EditValueChanged += new System.EventHandler(this.activityChanged);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dateValiddayCount;
        private DevExpress.XtraEditors.CalcEdit calcValiddayCount;
        private DevExpress.XtraEditors.DateEdit dateIsOut;
        private DevExpress.XtraEditors.CheckEdit check_noticeIsOut;
        private DevExpress.XtraEditors.CalcEdit calcNoticeCount;
        private bool isChanging = true;
    }
}
