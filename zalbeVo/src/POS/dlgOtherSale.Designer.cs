using System;
using zalbeVo.Data.Model;

namespace zalbeVo.POS
{
    public partial class dlgOtherSale
    {
        public dlgOtherSale()
        {
            InitializeComponent();
        }

        // State the code uses: the sale being edited, the total and the amount received, the sale
        // date (MinValue for today), the saved sale's id, and the flag guarding the price handler.
        private SaleInfo m_editSale;
        private double m_dcTotal;
        private double m_dcReceived;
        private DateTime m_dtSale = DateTime.MinValue;
        private long m_nSavedID;
        private bool m_bRecalcOnPrice = true;

        // Controls the code uses (names as the code writes them) and their plain layout.
        private DevExpress.XtraEditors.LabelControl lblSerialNo;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraEditors.LabelControl labelGoods;
        private DevExpress.XtraEditors.GridLookUpEdit lueGoods;
        private DevExpress.XtraEditors.LabelControl labelType;
        private DevExpress.XtraEditors.ComboBoxEdit cboType;
        private DevExpress.XtraEditors.LabelControl labelBrand;
        private DevExpress.XtraEditors.ComboBoxEdit cboBrand;
        private DevExpress.XtraEditors.LabelControl labelCost;
        private DevExpress.XtraEditors.CalcEdit calcCost;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraEditors.CalcEdit calcCount;
        private DevExpress.XtraEditors.LabelControl labelPrice;
        private DevExpress.XtraEditors.CalcEdit calcPrice;
        private DevExpress.XtraEditors.LabelControl labelTotal;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.LabelControl labelCustomer;
        private DevExpress.XtraEditors.GridLookUpEdit lueCustomer;
        private DevExpress.XtraEditors.LabelControl labelReceived;
        private DevExpress.XtraEditors.TextEdit txtReceiveMoney;
        private DevExpress.XtraEditors.LabelControl lblChange;
        private DevExpress.XtraEditors.TextEdit txtReturnMoney;
        private DevExpress.XtraEditors.SimpleButton btnPayBack;
        private DevExpress.XtraEditors.LabelControl labelMemo;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnOk;

        private void InitializeComponent()
        {
            this.lblSerialNo = new DevExpress.XtraEditors.LabelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.labelGoods = new DevExpress.XtraEditors.LabelControl();
            this.lueGoods = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelType = new DevExpress.XtraEditors.LabelControl();
            this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelBrand = new DevExpress.XtraEditors.LabelControl();
            this.cboBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelCost = new DevExpress.XtraEditors.LabelControl();
            this.calcCost = new DevExpress.XtraEditors.CalcEdit();
            this.labelCount = new DevExpress.XtraEditors.LabelControl();
            this.calcCount = new DevExpress.XtraEditors.CalcEdit();
            this.labelPrice = new DevExpress.XtraEditors.LabelControl();
            this.calcPrice = new DevExpress.XtraEditors.CalcEdit();
            this.labelTotal = new DevExpress.XtraEditors.LabelControl();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lueCustomer = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelReceived = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiveMoney = new DevExpress.XtraEditors.TextEdit();
            this.lblChange = new DevExpress.XtraEditors.LabelControl();
            this.txtReturnMoney = new DevExpress.XtraEditors.TextEdit();
            this.btnPayBack = new DevExpress.XtraEditors.SimpleButton();
            this.labelMemo = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.Location = new System.Drawing.Point(10, 13);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Text = "";
            this.tpBase.Controls.Add(this.lblSerialNo);
            // 
            // lblHelp
            // 
            this.lblHelp.Location = new System.Drawing.Point(10, 41);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Text = "F1 帮助";
            this.tpBase.Controls.Add(this.lblHelp);
            // 
            // labelGoods
            // 
            this.labelGoods.Location = new System.Drawing.Point(10, 69);
            this.labelGoods.Name = "labelGoods";
            this.labelGoods.Text = "品名";
            this.tpBase.Controls.Add(this.labelGoods);
            // 
            // lueGoods
            // 
            this.lueGoods.Location = new System.Drawing.Point(110, 66);
            this.lueGoods.Size = new System.Drawing.Size(300, 22);
            this.lueGoods.Name = "lueGoods";
            this.lueGoods.Text = "";
            this.tpBase.Controls.Add(this.lueGoods);
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(10, 97);
            this.labelType.Name = "labelType";
            this.labelType.Text = "销售类别";
            this.tpBase.Controls.Add(this.labelType);
            // 
            // cboType
            // 
            this.cboType.Location = new System.Drawing.Point(110, 94);
            this.cboType.Size = new System.Drawing.Size(300, 22);
            this.cboType.Name = "cboType";
            this.cboType.Text = "";
            this.tpBase.Controls.Add(this.cboType);
            // 
            // labelBrand
            // 
            this.labelBrand.Location = new System.Drawing.Point(10, 125);
            this.labelBrand.Name = "labelBrand";
            this.labelBrand.Text = "品牌";
            this.tpBase.Controls.Add(this.labelBrand);
            // 
            // cboBrand
            // 
            this.cboBrand.Location = new System.Drawing.Point(110, 122);
            this.cboBrand.Size = new System.Drawing.Size(300, 22);
            this.cboBrand.Name = "cboBrand";
            this.cboBrand.Text = "";
            this.tpBase.Controls.Add(this.cboBrand);
            // 
            // labelCost
            // 
            this.labelCost.Location = new System.Drawing.Point(10, 153);
            this.labelCost.Name = "labelCost";
            this.labelCost.Text = "成本价";
            this.tpBase.Controls.Add(this.labelCost);
            // 
            // calcCost
            // 
            this.calcCost.Location = new System.Drawing.Point(110, 150);
            this.calcCost.Size = new System.Drawing.Size(300, 22);
            this.calcCost.Name = "calcCost";
            this.tpBase.Controls.Add(this.calcCost);
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(10, 181);
            this.labelCount.Name = "labelCount";
            this.labelCount.Text = "数量";
            this.tpBase.Controls.Add(this.labelCount);
            // 
            // calcCount
            // 
            this.calcCount.Location = new System.Drawing.Point(110, 178);
            this.calcCount.Size = new System.Drawing.Size(300, 22);
            this.calcCount.Name = "calcCount";
            this.calcCount.Value = 1m;
            this.calcCount.EditValueChanged += new System.EventHandler(this.QtyChanged);
            this.tpBase.Controls.Add(this.calcCount);
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(10, 209);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Text = "零售价";
            this.tpBase.Controls.Add(this.labelPrice);
            // 
            // calcPrice
            // 
            this.calcPrice.Location = new System.Drawing.Point(110, 206);
            this.calcPrice.Size = new System.Drawing.Size(300, 22);
            this.calcPrice.Name = "calcPrice";
            this.calcPrice.EditValueChanged += new System.EventHandler(this.SalePriceChanged);
            this.tpBase.Controls.Add(this.calcPrice);
            // 
            // labelTotal
            // 
            this.labelTotal.Location = new System.Drawing.Point(10, 237);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Text = "销售额";
            this.tpBase.Controls.Add(this.labelTotal);
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(110, 234);
            this.txtTotal.Size = new System.Drawing.Size(300, 22);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Text = "0.00";
            this.txtTotal.Leave += new System.EventHandler(this.txtTotal_Leave);
            this.tpBase.Controls.Add(this.txtTotal);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(10, 265);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "";
            this.tpBase.Controls.Add(this.lblTotal);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(10, 293);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "";
            this.tpBase.Controls.Add(this.lblCount);
            // 
            // labelCustomer
            // 
            this.labelCustomer.Location = new System.Drawing.Point(10, 321);
            this.labelCustomer.Name = "labelCustomer";
            this.labelCustomer.Text = "客户";
            this.tpBase.Controls.Add(this.labelCustomer);
            // 
            // lueCustomer
            // 
            this.lueCustomer.Location = new System.Drawing.Point(110, 318);
            this.lueCustomer.Size = new System.Drawing.Size(300, 22);
            this.lueCustomer.Name = "lueCustomer";
            this.lueCustomer.Text = "";
            this.tpBase.Controls.Add(this.lueCustomer);
            // 
            // labelReceived
            // 
            this.labelReceived.Location = new System.Drawing.Point(10, 349);
            this.labelReceived.Name = "labelReceived";
            this.labelReceived.Text = "收款";
            this.tpBase.Controls.Add(this.labelReceived);
            // 
            // txtReceiveMoney
            // 
            this.txtReceiveMoney.Location = new System.Drawing.Point(110, 346);
            this.txtReceiveMoney.Size = new System.Drawing.Size(300, 22);
            this.txtReceiveMoney.Name = "txtReceiveMoney";
            this.txtReceiveMoney.Text = "0.00";
            this.tpBase.Controls.Add(this.txtReceiveMoney);
            // 
            // lblChange
            // 
            this.lblChange.Location = new System.Drawing.Point(10, 377);
            this.lblChange.Name = "lblChange";
            this.lblChange.Text = "找零";
            this.tpBase.Controls.Add(this.lblChange);
            // 
            // txtReturnMoney
            // 
            this.txtReturnMoney.Location = new System.Drawing.Point(110, 374);
            this.txtReturnMoney.Size = new System.Drawing.Size(300, 22);
            this.txtReturnMoney.Name = "txtReturnMoney";
            this.txtReturnMoney.Text = "0.00";
            this.tpBase.Controls.Add(this.txtReturnMoney);
            // 
            // btnPayBack
            // 
            this.btnPayBack.Location = new System.Drawing.Point(110, 402);
            this.btnPayBack.Size = new System.Drawing.Size(300, 22);
            this.btnPayBack.Name = "btnPayBack";
            this.btnPayBack.Text = "退";
            this.tpBase.Controls.Add(this.btnPayBack);
            // 
            // labelMemo
            // 
            this.labelMemo.Location = new System.Drawing.Point(10, 433);
            this.labelMemo.Name = "labelMemo";
            this.labelMemo.Text = "备注";
            this.tpBase.Controls.Add(this.labelMemo);
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(110, 430);
            this.txtMemo.Size = new System.Drawing.Size(300, 22);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Text = "";
            this.tpBase.Controls.Add(this.txtMemo);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(110, 458);
            this.btnOk.Size = new System.Drawing.Size(300, 22);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "保存(F4)";
            this.btnOk.Click += new System.EventHandler(this.Ok_Click);
            this.tpBase.Controls.Add(this.btnOk);
            this.btnSave.Visible = false;
            this.btnCancel.Location = new System.Drawing.Point(300, 492);
            // 
            // dlgOtherSale
            // 
            this.ClientSize = new System.Drawing.Size(440, 566);
            this.KeyPreview = true;
            this.Name = "dlgOtherSale";
            this.Text = "其他销售";
            this.Load += new System.EventHandler(this.dlgOtherSale_Load);
            this.ResumeLayout(false);
        }
    }
}
