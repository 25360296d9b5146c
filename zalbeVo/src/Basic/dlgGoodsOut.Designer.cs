using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalbeVo.Data.Model;

namespace zalbeVo.Basic
{
    /// <summary>
    /// Designer part of dlgGoodsOut (the form's designer file was missing): creates the controls the
    /// code declares in dlgGoodsOut.cs.
    /// </summary>
    public partial class dlgGoodsOut : zalbeVo.Temp.dlgBaseAddEdit
    {
        private bool m_bAutoFill = true;
        private string m_sBillNo = "";

        public dlgGoodsOut()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.date = new DevExpress.XtraEditors.DateEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.lookupGoods = new DevExpress.XtraEditors.GridLookUpEdit();
            this.txtHuohao = new DevExpress.XtraEditors.TextEdit();
            this.cbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbRules = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbOutType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.calcStockPrice = new DevExpress.XtraEditors.CalcEdit();
            this.calcOutPrice = new DevExpress.XtraEditors.CalcEdit();
            this.calcCount = new DevExpress.XtraEditors.CalcEdit();
            this.lbStock = new DevExpress.XtraEditors.LabelControl();
            this.calcCostTotal = new DevExpress.XtraEditors.CalcEdit();
            this.calcPay = new DevExpress.XtraEditors.CalcEdit();
            this.calcProfit = new DevExpress.XtraEditors.CalcEdit();
            this.cbSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.memoRemark = new DevExpress.XtraEditors.MemoEdit();
            this.lbHelp = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridLookUpView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1.Location = new System.Drawing.Point(10, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "日期";
            this.groupControl1.Controls.Add(this.labelControl1);
            this.date.Location = new System.Drawing.Point(80, 28);
            this.date.Name = "date";
            this.date.Size = new System.Drawing.Size(160, 20);
            this.date.TabIndex = 0;
            this.groupControl1.Controls.Add(this.date);
            this.labelControl20.Location = new System.Drawing.Point(260, 28);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(160, 20);
            this.labelControl20.TabIndex = 1;
            this.groupControl1.Controls.Add(this.labelControl20);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2.Location = new System.Drawing.Point(10, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "编号";
            this.groupControl1.Controls.Add(this.labelControl2);
            this.txtCode.Location = new System.Drawing.Point(80, 56);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(160, 20);
            this.txtCode.TabIndex = 2;
            this.groupControl1.Controls.Add(this.txtCode);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3.Location = new System.Drawing.Point(260, 59);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "商品";
            this.groupControl1.Controls.Add(this.labelControl3);
            this.lookupGoods.Location = new System.Drawing.Point(330, 56);
            this.lookupGoods.Name = "lookupGoods";
            this.lookupGoods.Size = new System.Drawing.Size(160, 20);
            this.lookupGoods.TabIndex = 3;
            this.groupControl1.Controls.Add(this.lookupGoods);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4.Location = new System.Drawing.Point(10, 87);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "货号";
            this.groupControl1.Controls.Add(this.labelControl4);
            this.txtHuohao.Location = new System.Drawing.Point(80, 84);
            this.txtHuohao.Name = "txtHuohao";
            this.txtHuohao.Size = new System.Drawing.Size(160, 20);
            this.txtHuohao.TabIndex = 4;
            this.groupControl1.Controls.Add(this.txtHuohao);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5.Location = new System.Drawing.Point(260, 87);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "类别";
            this.groupControl1.Controls.Add(this.labelControl5);
            this.cbType.Location = new System.Drawing.Point(330, 84);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(160, 20);
            this.cbType.TabIndex = 5;
            this.groupControl1.Controls.Add(this.cbType);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6.Location = new System.Drawing.Point(10, 115);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "规格";
            this.groupControl1.Controls.Add(this.labelControl6);
            this.cbRules.Location = new System.Drawing.Point(80, 112);
            this.cbRules.Name = "cbRules";
            this.cbRules.Size = new System.Drawing.Size(160, 20);
            this.cbRules.TabIndex = 6;
            this.groupControl1.Controls.Add(this.cbRules);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7.Location = new System.Drawing.Point(260, 115);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "出库类别";
            this.groupControl1.Controls.Add(this.labelControl7);
            this.cbOutType.Location = new System.Drawing.Point(330, 112);
            this.cbOutType.Name = "cbOutType";
            this.cbOutType.Size = new System.Drawing.Size(160, 20);
            this.cbOutType.TabIndex = 7;
            this.groupControl1.Controls.Add(this.cbOutType);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8.Location = new System.Drawing.Point(10, 143);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "库存价";
            this.groupControl1.Controls.Add(this.labelControl8);
            this.calcStockPrice.Location = new System.Drawing.Point(80, 140);
            this.calcStockPrice.Name = "calcStockPrice";
            this.calcStockPrice.Size = new System.Drawing.Size(160, 20);
            this.calcStockPrice.TabIndex = 8;
            this.groupControl1.Controls.Add(this.calcStockPrice);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9.Location = new System.Drawing.Point(260, 143);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "出库价";
            this.groupControl1.Controls.Add(this.labelControl9);
            this.calcOutPrice.Location = new System.Drawing.Point(330, 140);
            this.calcOutPrice.Name = "calcOutPrice";
            this.calcOutPrice.Size = new System.Drawing.Size(160, 20);
            this.calcOutPrice.TabIndex = 9;
            this.groupControl1.Controls.Add(this.calcOutPrice);
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10.Location = new System.Drawing.Point(10, 171);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "数量";
            this.groupControl1.Controls.Add(this.labelControl10);
            this.calcCount.Location = new System.Drawing.Point(80, 168);
            this.calcCount.Name = "calcCount";
            this.calcCount.Size = new System.Drawing.Size(160, 20);
            this.calcCount.TabIndex = 10;
            this.groupControl1.Controls.Add(this.calcCount);
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11.Location = new System.Drawing.Point(260, 171);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "库存";
            this.groupControl1.Controls.Add(this.labelControl11);
            this.lbStock.Location = new System.Drawing.Point(330, 168);
            this.lbStock.Name = "lbStock";
            this.lbStock.Size = new System.Drawing.Size(160, 20);
            this.lbStock.TabIndex = 11;
            this.groupControl1.Controls.Add(this.lbStock);
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12.Location = new System.Drawing.Point(10, 199);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "金额";
            this.groupControl1.Controls.Add(this.labelControl12);
            this.calcCostTotal.Location = new System.Drawing.Point(80, 196);
            this.calcCostTotal.Name = "calcCostTotal";
            this.calcCostTotal.Size = new System.Drawing.Size(160, 20);
            this.calcCostTotal.TabIndex = 12;
            this.groupControl1.Controls.Add(this.calcCostTotal);
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13.Location = new System.Drawing.Point(260, 199);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "付款";
            this.groupControl1.Controls.Add(this.labelControl13);
            this.calcPay.Location = new System.Drawing.Point(330, 196);
            this.calcPay.Name = "calcPay";
            this.calcPay.Size = new System.Drawing.Size(160, 20);
            this.calcPay.TabIndex = 13;
            this.groupControl1.Controls.Add(this.calcPay);
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14.Location = new System.Drawing.Point(10, 227);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "尚欠";
            this.groupControl1.Controls.Add(this.labelControl14);
            this.calcProfit.Location = new System.Drawing.Point(80, 224);
            this.calcProfit.Name = "calcProfit";
            this.calcProfit.Size = new System.Drawing.Size(160, 20);
            this.calcProfit.TabIndex = 14;
            this.groupControl1.Controls.Add(this.calcProfit);
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15.Location = new System.Drawing.Point(260, 227);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "供应商";
            this.groupControl1.Controls.Add(this.labelControl15);
            this.cbSupplier.Location = new System.Drawing.Point(330, 224);
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.Size = new System.Drawing.Size(160, 20);
            this.cbSupplier.TabIndex = 15;
            this.groupControl1.Controls.Add(this.cbSupplier);
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16.Location = new System.Drawing.Point(10, 255);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "备注";
            this.groupControl1.Controls.Add(this.labelControl16);
            this.memoRemark.Location = new System.Drawing.Point(80, 252);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Size = new System.Drawing.Size(160, 20);
            this.memoRemark.TabIndex = 16;
            this.groupControl1.Controls.Add(this.memoRemark);
            this.lbHelp.Location = new System.Drawing.Point(260, 252);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new System.Drawing.Size(160, 20);
            this.lbHelp.TabIndex = 17;
            this.groupControl1.Controls.Add(this.lbHelp);

            this.lookupGoods.Properties.View = this.gridLookUpView;
            this.labelControl20.Size = new System.Drawing.Size(230, 20);
            this.memoRemark.Size = new System.Drawing.Size(160, 40);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(510, 300);
            this.tpBase.Controls.Add(this.groupControl1);
            this.btnSave.Visible = false;
            this.btnAdd.Location = new System.Drawing.Point(19, 306);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(120, 24);
            this.btnAdd.Text = "保存";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.tpBase.Controls.Add(this.btnAdd);
            base.btnCancel.Location = new System.Drawing.Point(344, 306);
            this.txtCode.EditValueChanged += new System.EventHandler(this.OnCodeChanged);
            this.calcOutPrice.EditValueChanged += new System.EventHandler(this.OnPriceChanged);
            this.calcCount.EditValueChanged += new System.EventHandler(this.OnQuantityChanged);
            this.calcCostTotal.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcPay.EditValueChanged += new System.EventHandler(this.OnPaidChanged);
            this.ClientSize = new System.Drawing.Size(516, 370);
            this.Name = "dlgGoodsOut";
            this.Text = "商品出库";
            this.Load += new System.EventHandler(this.dlgGoodsOut_Load);
        }

        private void InitInput() { ShowBillNo(); }

        private void DlgCloseAuto(DialogResult result) { this.DialogResult = result; }

        private bool IsEmpty(TextEdit edit, string strMsg) { return ZalneNex.Dev.DevFunc.TextEditMsgEmpty(edit, strMsg); }

        private bool IsNotSelected(GridLookUpEdit edit, string strMsg)
        {
            if (edit.EditValue is long && (long)edit.EditValue > 0L)
                return false;
            ZalneNex.Dev.DevFunc.TextEditMsgError(edit, strMsg);
            return true;
        }


        private bool IsRounded(CalcEdit edit, int nDigits) { return ZalneNex.Dev.DevFunc.Round(edit, nDigits); }
    }
}
