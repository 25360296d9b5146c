/*
 * Builds a single-item goods stock-in dialog on the shared add/edit dialog base. One tab holds the
 * bill date, goods code and lookup, quantity and payment fields. A second tab holds supplier,
 * classification, prices, shelf-life and stock-alarm settings. Edits to quantity, price, amount,
 * discount, payable or paid all pass through one handler, which recalculates the dependent money
 * fields as a chain. LoadGoods copies a stored goods record, found by code or by lookup id, into
 * both tabs, and the dialog's Load, goods-code changes and its own save button are routed to
 * handlers of this partial class.
 */
using System;
using zalbeVo.Basic;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using ZalneNex;
using ZalneNex.Db;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsIn : zalbeVo.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Dispose releases this container only when it has been assigned, so leaving it null is
        /// harmless.
        /// </summary>
        private IContainer components = null;
        private LabelControl labelControl1;
        private TextEdit textEdit1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit textEdit2;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private ComboBoxEdit comboBoxEdit1;
        private CalcEdit calcEdit1;
        private CalcEdit calcEdit2;
        private CalcEdit calcEdit3;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private MemoEdit memoEdit1;
        private DateEdit dateEdit1;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private ComboBoxEdit comboBoxEdit2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.CalcEdit calcEdit4;
        private LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit calcEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CalcEdit calcEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CalcEdit calcEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.CalcEdit calcEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.CalcEdit calcEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.CalcEdit calcEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraEditors.CalcEdit calcEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
        private GoodsInInfo goodsInInfo = new GoodsInInfo();
        private bool isEditMode = false;
        private long currentId = 0;
        private bool isLoading = false;
        private string currentCode = "";
        private DevExpress.XtraTab.XtraTabControl tbGoodsIn;
        private DevExpress.XtraTab.XtraTabPage tpGoods;
        private DevExpress.XtraEditors.SimpleButton btnSaveBill;
        private DevExpress.XtraEditors.DateEdit dateBill;
        private DevExpress.XtraEditors.LabelControl lblBillNo;
        private DevExpress.XtraEditors.TextEdit txtGoodsCode;
        private DevExpress.XtraEditors.GridLookUpEdit lueGoods;
        private DevExpress.XtraEditors.TextEdit txtItemNo;
        private DevExpress.XtraEditors.CalcEdit calcQuantity;
        private DevExpress.XtraEditors.CalcEdit calcPriceIn;
        private DevExpress.XtraEditors.CalcEdit calcAmount;
        private DevExpress.XtraEditors.CalcEdit calcDiscount;
        private DevExpress.XtraEditors.CalcEdit calcPayable;
        private DevExpress.XtraEditors.CalcEdit calcPaid;
        private DevExpress.XtraEditors.CalcEdit calcOwed;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.ComboBoxEdit cbSupplier;
        private DevExpress.XtraEditors.ComboBoxEdit cbCategory;
        private DevExpress.XtraEditors.ComboBoxEdit cbSpec;
        private DevExpress.XtraEditors.ComboBoxEdit cbBrand;
        private DevExpress.XtraEditors.ComboBoxEdit cbUnit;
        private DevExpress.XtraEditors.CalcEdit calcPriceRetail;
        private DevExpress.XtraEditors.CalcEdit calcPriceWholesale;
        private DevExpress.XtraEditors.CheckEdit chkUseShelfLife;
        private DevExpress.XtraEditors.DateEdit dateProduce;
        private DevExpress.XtraEditors.CalcEdit calcShelfLife;
        private DevExpress.XtraEditors.DateEdit dateExpire;
        private DevExpress.XtraEditors.TextEdit txtBatchNo;
        private DevExpress.XtraEditors.CheckEdit chkUseStockAlarm;
        private DevExpress.XtraEditors.CalcEdit calcStockAlarm;
        private GoodsInInfo m_oldInfo = new GoodsInInfo();
        private bool m_bAutoFill = true;
        private bool m_bLoaded = false;
        private long m_nGoodsID = 0;
        private string m_sBillNo = "";

        public dlgGoodsIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out two columns on each tab, with labels at x 10 and 260 and editors at x 80 and
        /// 330, and rows 28 pixels apart. The tab control goes onto the inherited tpBase. The
        /// inherited btnSave is hidden, and btnSaveBill takes over its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbGoodsIn = new DevExpress.XtraTab.XtraTabControl();
            this.tpGoods = new DevExpress.XtraTab.XtraTabPage();
            this.btnSaveBill = new DevExpress.XtraEditors.SimpleButton();
            this.dateBill = new DevExpress.XtraEditors.DateEdit();
            this.lblBillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsCode = new DevExpress.XtraEditors.TextEdit();
            this.lueGoods = new DevExpress.XtraEditors.GridLookUpEdit();
            this.txtItemNo = new DevExpress.XtraEditors.TextEdit();
            this.calcQuantity = new DevExpress.XtraEditors.CalcEdit();
            this.calcPriceIn = new DevExpress.XtraEditors.CalcEdit();
            this.calcAmount = new DevExpress.XtraEditors.CalcEdit();
            this.calcDiscount = new DevExpress.XtraEditors.CalcEdit();
            this.calcPayable = new DevExpress.XtraEditors.CalcEdit();
            this.calcPaid = new DevExpress.XtraEditors.CalcEdit();
            this.calcOwed = new DevExpress.XtraEditors.CalcEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.cbSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbSpec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.calcPriceRetail = new DevExpress.XtraEditors.CalcEdit();
            this.calcPriceWholesale = new DevExpress.XtraEditors.CalcEdit();
            this.chkUseShelfLife = new DevExpress.XtraEditors.CheckEdit();
            this.dateProduce = new DevExpress.XtraEditors.DateEdit();
            this.calcShelfLife = new DevExpress.XtraEditors.CalcEdit();
            this.dateExpire = new DevExpress.XtraEditors.DateEdit();
            this.txtBatchNo = new DevExpress.XtraEditors.TextEdit();
            this.chkUseStockAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.calcStockAlarm = new DevExpress.XtraEditors.CalcEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tpBase.Controls.Add(this.tbGoodsIn);
            this.tbGoodsIn.Location = new System.Drawing.Point(0, 0);
            this.tbGoodsIn.Name = "tbGoodsIn";
            this.tbGoodsIn.Size = new System.Drawing.Size(510, 230);
            this.tbGoodsIn.TabPages.Add(this.tpGoods);
            this.tbGoodsIn.TabPages.Add(this.xtraTabPage2);
            this.tpGoods.Name = "tpGoods";
            this.tpGoods.Text = "商品";
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "供应商";
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "日期";
            this.tpGoods.Controls.Add(this.labelControl1);
            this.dateBill.Location = new System.Drawing.Point(80, 10);
            this.dateBill.Name = "dateBill";
            this.dateBill.Size = new System.Drawing.Size(160, 20);
            this.dateBill.TabIndex = 0;
            this.tpGoods.Controls.Add(this.dateBill);
            this.lblBillNo.Location = new System.Drawing.Point(260, 10);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(160, 20);
            this.lblBillNo.TabIndex = 1;
            this.tpGoods.Controls.Add(this.lblBillNo);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2.Location = new System.Drawing.Point(10, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "编号";
            this.tpGoods.Controls.Add(this.labelControl2);
            this.txtGoodsCode.Location = new System.Drawing.Point(80, 38);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(160, 20);
            this.txtGoodsCode.TabIndex = 2;
            this.tpGoods.Controls.Add(this.txtGoodsCode);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3.Location = new System.Drawing.Point(260, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "品名";
            this.tpGoods.Controls.Add(this.labelControl3);
            this.lueGoods.Location = new System.Drawing.Point(330, 38);
            this.lueGoods.Name = "lueGoods";
            this.lueGoods.Size = new System.Drawing.Size(160, 20);
            this.lueGoods.TabIndex = 3;
            this.tpGoods.Controls.Add(this.lueGoods);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4.Location = new System.Drawing.Point(10, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "货号";
            this.tpGoods.Controls.Add(this.labelControl4);
            this.txtItemNo.Location = new System.Drawing.Point(80, 66);
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.Size = new System.Drawing.Size(160, 20);
            this.txtItemNo.TabIndex = 4;
            this.tpGoods.Controls.Add(this.txtItemNo);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5.Location = new System.Drawing.Point(260, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "数量";
            this.tpGoods.Controls.Add(this.labelControl5);
            this.calcQuantity.Location = new System.Drawing.Point(330, 66);
            this.calcQuantity.Name = "calcQuantity";
            this.calcQuantity.Size = new System.Drawing.Size(160, 20);
            this.calcQuantity.TabIndex = 5;
            this.tpGoods.Controls.Add(this.calcQuantity);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6.Location = new System.Drawing.Point(10, 97);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "进价";
            this.tpGoods.Controls.Add(this.labelControl6);
            this.calcPriceIn.Location = new System.Drawing.Point(80, 94);
            this.calcPriceIn.Name = "calcPriceIn";
            this.calcPriceIn.Size = new System.Drawing.Size(160, 20);
            this.calcPriceIn.TabIndex = 6;
            this.tpGoods.Controls.Add(this.calcPriceIn);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7.Location = new System.Drawing.Point(260, 97);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "金额";
            this.tpGoods.Controls.Add(this.labelControl7);
            this.calcAmount.Location = new System.Drawing.Point(330, 94);
            this.calcAmount.Name = "calcAmount";
            this.calcAmount.Size = new System.Drawing.Size(160, 20);
            this.calcAmount.TabIndex = 7;
            this.tpGoods.Controls.Add(this.calcAmount);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8.Location = new System.Drawing.Point(10, 125);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "优惠金额";
            this.tpGoods.Controls.Add(this.labelControl8);
            this.calcDiscount.Location = new System.Drawing.Point(80, 122);
            this.calcDiscount.Name = "calcDiscount";
            this.calcDiscount.Size = new System.Drawing.Size(160, 20);
            this.calcDiscount.TabIndex = 8;
            this.tpGoods.Controls.Add(this.calcDiscount);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9.Location = new System.Drawing.Point(260, 125);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "应付";
            this.tpGoods.Controls.Add(this.labelControl9);
            this.calcPayable.Location = new System.Drawing.Point(330, 122);
            this.calcPayable.Name = "calcPayable";
            this.calcPayable.Size = new System.Drawing.Size(160, 20);
            this.calcPayable.TabIndex = 9;
            this.tpGoods.Controls.Add(this.calcPayable);
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10.Location = new System.Drawing.Point(10, 153);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "付款";
            this.tpGoods.Controls.Add(this.labelControl10);
            this.calcPaid.Location = new System.Drawing.Point(80, 150);
            this.calcPaid.Name = "calcPaid";
            this.calcPaid.Size = new System.Drawing.Size(160, 20);
            this.calcPaid.TabIndex = 10;
            this.tpGoods.Controls.Add(this.calcPaid);
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11.Location = new System.Drawing.Point(260, 153);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "尚欠";
            this.tpGoods.Controls.Add(this.labelControl11);
            this.calcOwed.Location = new System.Drawing.Point(330, 150);
            this.calcOwed.Name = "calcOwed";
            this.calcOwed.Size = new System.Drawing.Size(160, 20);
            this.calcOwed.TabIndex = 11;
            this.tpGoods.Controls.Add(this.calcOwed);
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12.Location = new System.Drawing.Point(10, 181);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "备注";
            this.tpGoods.Controls.Add(this.labelControl12);
            this.txtRemark.Location = new System.Drawing.Point(80, 178);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(160, 20);
            this.txtRemark.TabIndex = 12;
            this.tpGoods.Controls.Add(this.txtRemark);
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13.Location = new System.Drawing.Point(10, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "供应商";
            this.xtraTabPage2.Controls.Add(this.labelControl13);
            this.cbSupplier.Location = new System.Drawing.Point(80, 10);
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.Size = new System.Drawing.Size(160, 20);
            this.cbSupplier.TabIndex = 0;
            this.xtraTabPage2.Controls.Add(this.cbSupplier);
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14.Location = new System.Drawing.Point(260, 13);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "类别";
            this.xtraTabPage2.Controls.Add(this.labelControl14);
            this.cbCategory.Location = new System.Drawing.Point(330, 10);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(160, 20);
            this.cbCategory.TabIndex = 1;
            this.xtraTabPage2.Controls.Add(this.cbCategory);
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15.Location = new System.Drawing.Point(10, 41);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "规格";
            this.xtraTabPage2.Controls.Add(this.labelControl15);
            this.cbSpec.Location = new System.Drawing.Point(80, 38);
            this.cbSpec.Name = "cbSpec";
            this.cbSpec.Size = new System.Drawing.Size(160, 20);
            this.cbSpec.TabIndex = 2;
            this.xtraTabPage2.Controls.Add(this.cbSpec);
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16.Location = new System.Drawing.Point(260, 41);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "品牌";
            this.xtraTabPage2.Controls.Add(this.labelControl16);
            this.cbBrand.Location = new System.Drawing.Point(330, 38);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.Size = new System.Drawing.Size(160, 20);
            this.cbBrand.TabIndex = 3;
            this.xtraTabPage2.Controls.Add(this.cbBrand);
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17.Location = new System.Drawing.Point(10, 69);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "单位";
            this.xtraTabPage2.Controls.Add(this.labelControl17);
            this.cbUnit.Location = new System.Drawing.Point(80, 66);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(160, 20);
            this.cbUnit.TabIndex = 4;
            this.xtraTabPage2.Controls.Add(this.cbUnit);
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18.Location = new System.Drawing.Point(260, 69);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "零售价";
            this.xtraTabPage2.Controls.Add(this.labelControl18);
            this.calcPriceRetail.Location = new System.Drawing.Point(330, 66);
            this.calcPriceRetail.Name = "calcPriceRetail";
            this.calcPriceRetail.Size = new System.Drawing.Size(160, 20);
            this.calcPriceRetail.TabIndex = 5;
            this.xtraTabPage2.Controls.Add(this.calcPriceRetail);
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19.Location = new System.Drawing.Point(10, 97);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "批发价";
            this.xtraTabPage2.Controls.Add(this.labelControl19);
            this.calcPriceWholesale.Location = new System.Drawing.Point(80, 94);
            this.calcPriceWholesale.Name = "calcPriceWholesale";
            this.calcPriceWholesale.Size = new System.Drawing.Size(160, 20);
            this.calcPriceWholesale.TabIndex = 6;
            this.xtraTabPage2.Controls.Add(this.calcPriceWholesale);
            this.chkUseShelfLife.Location = new System.Drawing.Point(260, 94);
            this.chkUseShelfLife.Name = "chkUseShelfLife";
            this.chkUseShelfLife.Size = new System.Drawing.Size(160, 20);
            this.chkUseShelfLife.TabIndex = 7;
            this.xtraTabPage2.Controls.Add(this.chkUseShelfLife);
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20.Location = new System.Drawing.Point(10, 125);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "生产日期";
            this.xtraTabPage2.Controls.Add(this.labelControl20);
            this.dateProduce.Location = new System.Drawing.Point(80, 122);
            this.dateProduce.Name = "dateProduce";
            this.dateProduce.Size = new System.Drawing.Size(160, 20);
            this.dateProduce.TabIndex = 8;
            this.xtraTabPage2.Controls.Add(this.dateProduce);
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21.Location = new System.Drawing.Point(260, 125);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Text = "保质期";
            this.xtraTabPage2.Controls.Add(this.labelControl21);
            this.calcShelfLife.Location = new System.Drawing.Point(330, 122);
            this.calcShelfLife.Name = "calcShelfLife";
            this.calcShelfLife.Size = new System.Drawing.Size(160, 20);
            this.calcShelfLife.TabIndex = 9;
            this.xtraTabPage2.Controls.Add(this.calcShelfLife);
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22.Location = new System.Drawing.Point(10, 153);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Text = "到期日期";
            this.xtraTabPage2.Controls.Add(this.labelControl22);
            this.dateExpire.Location = new System.Drawing.Point(80, 150);
            this.dateExpire.Name = "dateExpire";
            this.dateExpire.Size = new System.Drawing.Size(160, 20);
            this.dateExpire.TabIndex = 10;
            this.xtraTabPage2.Controls.Add(this.dateExpire);
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23.Location = new System.Drawing.Point(260, 153);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Text = "生产批号";
            this.xtraTabPage2.Controls.Add(this.labelControl23);
            this.txtBatchNo.Location = new System.Drawing.Point(330, 150);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(160, 20);
            this.txtBatchNo.TabIndex = 11;
            this.xtraTabPage2.Controls.Add(this.txtBatchNo);
            this.chkUseStockAlarm.Location = new System.Drawing.Point(10, 178);
            this.chkUseStockAlarm.Name = "chkUseStockAlarm";
            this.chkUseStockAlarm.Size = new System.Drawing.Size(160, 20);
            this.chkUseStockAlarm.TabIndex = 12;
            this.xtraTabPage2.Controls.Add(this.chkUseStockAlarm);
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24.Location = new System.Drawing.Point(260, 181);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Text = "库存报警";
            this.xtraTabPage2.Controls.Add(this.labelControl24);
            this.calcStockAlarm.Location = new System.Drawing.Point(330, 178);
            this.calcStockAlarm.Name = "calcStockAlarm";
            this.calcStockAlarm.Size = new System.Drawing.Size(160, 20);
            this.calcStockAlarm.TabIndex = 13;
            this.xtraTabPage2.Controls.Add(this.calcStockAlarm);
            this.lblBillNo.Size = new System.Drawing.Size(230, 20);
            this.chkUseShelfLife.Properties.Caption = "使用保质期";
            this.chkUseStockAlarm.Properties.Caption = "使用库存报警";
            this.btnSave.Visible = false;
            this.btnCancel.Location = new System.Drawing.Point(344, 236);
            this.btnSaveBill.Location = new System.Drawing.Point(19, 236);
            this.btnSaveBill.Name = "btnSaveBill";
            this.btnSaveBill.Size = new System.Drawing.Size(120, 24);
            this.btnSaveBill.Text = "保存";
            this.btnSaveBill.Click += new System.EventHandler(this.btnSave_Click);
            this.tpBase.Controls.Add(this.btnSaveBill);
            this.txtGoodsCode.EditValueChanged += new System.EventHandler(this.txtGoodsCode_EditValueChanged);
            this.calcQuantity.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.calcPriceIn.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.calcAmount.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.calcDiscount.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.calcPayable.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.calcPaid.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.KeyPreview = true;
            this.ClientSize = new System.Drawing.Size(516, 300);
            this.Name = "dlgGoodsIn";
            this.Text = "单品入库";
            this.Load += new System.EventHandler(this.dlgGoodsIn_Load);
        }

        /// <summary>
        /// 金额 = 数量 × 进价, 应付 = 金额 − 优惠, 付款 follows 应付, 尚欠 = 应付 − 付款.
        /// </summary>
        private void Amount_EditValueChanged(object sender, EventArgs e)
        {
            // Setting a calc edit's Value raises its own EditValueChanged, so one edit ripples
            // down the chain. For example, quantity 10 and price 2.5 set amount to 25. That event
            // sets payable to 25 − 0 discount = 25, which in turn sets paid to 25.
            if (sender == calcQuantity || sender == calcPriceIn)
                calcAmount.Value = calcQuantity.Value * calcPriceIn.Value;
            else if (sender == calcAmount || sender == calcDiscount)
                calcPayable.Value = calcAmount.Value - calcDiscount.Value;
            else if (sender == calcPayable)
                calcPaid.Value = calcPayable.Value;
            // Runs on every event, including nested ones, so an edit to paid alone lands only
            // here. With payable 25 and paid 20, owed becomes 5. A later change to payable
            // overwrites whatever was typed into paid.
            calcOwed.Value = calcPayable.Value - calcPaid.Value;
        }

        /// <summary>
        /// Fills the goods fields from the goods picked by code (bByCode) or in the lookup.
        /// </summary>
        private void LoadGoods(bool bByCode)
        {
            // A code lookup passes id 0, and an id lookup passes an empty code. If the lookup's
            // EditValue is not a boxed long, id 0 is sent.
            GoodsInfo goods = bByCode ? DataCRUD.GetGoodsInfo(txtGoodsCode.Text.Trim(), 0L)
                : DataCRUD.GetGoodsInfo("", lueGoods.EditValue is long ? (long)lueGoods.EditValue : 0L);
            // When no record matches, every field keeps its current value.
            if (goods == null)
                return;
            // Only the editor that did not start the search is synced to the found record, so the
            // other one shows the same goods.
            if (bByCode)
                lueGoods.EditValue = goods.GoodsID;
            else
                txtGoodsCode.Text = goods.编号;
            txtItemNo.Text = goods.货号;
            cbUnit.Text = goods.单位;
            cbSpec.Text = goods.规格;
            cbCategory.Text = goods.类别;
            cbBrand.Text = goods.品牌;
            // Setting the purchase price raises Amount_EditValueChanged, which recalculates amount
            // from the quantity already entered and cascades on to payable, paid and owed.
            calcPriceIn.Value = (decimal)goods.进价;
            calcPriceRetail.Value = (decimal)goods.零售价;
            calcPriceWholesale.Value = (decimal)goods.批发价;
            // The flag is stored as a number; any value above zero checks the box, and zero or a
            // negative value clears it.
            chkUseShelfLife.Checked = goods.使用保质期 > 0L;
            dateProduce.EditValue = goods.生产日期;
            calcShelfLife.Value = goods.保质期;
            dateExpire.EditValue = goods.到期日期;
            txtBatchNo.Text = goods.生产批号;
            // Uses the same numeric-flag rule as the shelf-life checkbox: above zero checks it.
            chkUseStockAlarm.Checked = goods.使用库存报警 > 0L;
            calcStockAlarm.Value = (decimal)goods.库存报警;
        }
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit Dispose call, not
            // during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The base dialog still disposes its own controls after the components container is
            // released.
            base.Dispose(disposing);
        }
    }
}
