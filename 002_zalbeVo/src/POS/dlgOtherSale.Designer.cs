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
        private SaleInfo vQPwe3sEVT;
        private double WTUwDRe9gj;
        private double zFVwgSbL8D;
        private DateTime AX6wIW8MgJ = DateTime.MinValue;
        private long XL6wofIIci;
        private bool d0jwHaWEql = true;

        // Controls the code uses (names as the code writes them) and their plain layout.
        private DevExpress.XtraEditors.LabelControl ySJi0HPb1h;
        private DevExpress.XtraEditors.LabelControl hO9irBgdmJ;
        private DevExpress.XtraEditors.LabelControl labelGoods;
        private DevExpress.XtraEditors.GridLookUpEdit INiipfnrAQ;
        private DevExpress.XtraEditors.LabelControl labelType;
        private DevExpress.XtraEditors.ComboBoxEdit Esmwa7YCfn;
        private DevExpress.XtraEditors.LabelControl labelBrand;
        private DevExpress.XtraEditors.ComboBoxEdit U6rwnJkjV2;
        private DevExpress.XtraEditors.LabelControl labelCost;
        private DevExpress.XtraEditors.CalcEdit AbdwRxMAA2;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraEditors.CalcEdit eN4iPmoN6h;
        private DevExpress.XtraEditors.LabelControl labelPrice;
        private DevExpress.XtraEditors.CalcEdit U1eiN04hK1;
        private DevExpress.XtraEditors.LabelControl labelTotal;
        private DevExpress.XtraEditors.TextEdit cS9ihLOASt;
        private DevExpress.XtraEditors.LabelControl ComiwUiIcS;
        private DevExpress.XtraEditors.LabelControl V8pi2Yk9Ds;
        private DevExpress.XtraEditors.LabelControl labelCustomer;
        private DevExpress.XtraEditors.GridLookUpEdit AP4wvEGZQ6;
        private DevExpress.XtraEditors.LabelControl labelReceived;
        private DevExpress.XtraEditors.TextEdit todiXnewPR;
        private DevExpress.XtraEditors.LabelControl eLfi8Tptxu;
        private DevExpress.XtraEditors.TextEdit CjsiWBnCUe;
        private DevExpress.XtraEditors.SimpleButton gkMwVg47UU;
        private DevExpress.XtraEditors.LabelControl labelMemo;
        private DevExpress.XtraEditors.TextEdit uXXiEkDa5f;
        private DevExpress.XtraEditors.SimpleButton RbZi48Y0Ir;

        private void InitializeComponent()
        {
            this.ySJi0HPb1h = new DevExpress.XtraEditors.LabelControl();
            this.hO9irBgdmJ = new DevExpress.XtraEditors.LabelControl();
            this.labelGoods = new DevExpress.XtraEditors.LabelControl();
            this.INiipfnrAQ = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelType = new DevExpress.XtraEditors.LabelControl();
            this.Esmwa7YCfn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelBrand = new DevExpress.XtraEditors.LabelControl();
            this.U6rwnJkjV2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelCost = new DevExpress.XtraEditors.LabelControl();
            this.AbdwRxMAA2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelCount = new DevExpress.XtraEditors.LabelControl();
            this.eN4iPmoN6h = new DevExpress.XtraEditors.CalcEdit();
            this.labelPrice = new DevExpress.XtraEditors.LabelControl();
            this.U1eiN04hK1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelTotal = new DevExpress.XtraEditors.LabelControl();
            this.cS9ihLOASt = new DevExpress.XtraEditors.TextEdit();
            this.ComiwUiIcS = new DevExpress.XtraEditors.LabelControl();
            this.V8pi2Yk9Ds = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomer = new DevExpress.XtraEditors.LabelControl();
            this.AP4wvEGZQ6 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelReceived = new DevExpress.XtraEditors.LabelControl();
            this.todiXnewPR = new DevExpress.XtraEditors.TextEdit();
            this.eLfi8Tptxu = new DevExpress.XtraEditors.LabelControl();
            this.CjsiWBnCUe = new DevExpress.XtraEditors.TextEdit();
            this.gkMwVg47UU = new DevExpress.XtraEditors.SimpleButton();
            this.labelMemo = new DevExpress.XtraEditors.LabelControl();
            this.uXXiEkDa5f = new DevExpress.XtraEditors.TextEdit();
            this.RbZi48Y0Ir = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // ySJi0HPb1h
            // 
            this.ySJi0HPb1h.Location = new System.Drawing.Point(10, 13);
            this.ySJi0HPb1h.Name = "ySJi0HPb1h";
            this.ySJi0HPb1h.Text = "";
            this.tpBase.Controls.Add(this.ySJi0HPb1h);
            // 
            // hO9irBgdmJ
            // 
            this.hO9irBgdmJ.Location = new System.Drawing.Point(10, 41);
            this.hO9irBgdmJ.Name = "hO9irBgdmJ";
            this.hO9irBgdmJ.Text = "F1 帮助";
            this.tpBase.Controls.Add(this.hO9irBgdmJ);
            // 
            // labelGoods
            // 
            this.labelGoods.Location = new System.Drawing.Point(10, 69);
            this.labelGoods.Name = "labelGoods";
            this.labelGoods.Text = "品名";
            this.tpBase.Controls.Add(this.labelGoods);
            // 
            // INiipfnrAQ
            // 
            this.INiipfnrAQ.Location = new System.Drawing.Point(110, 66);
            this.INiipfnrAQ.Size = new System.Drawing.Size(300, 22);
            this.INiipfnrAQ.Name = "INiipfnrAQ";
            this.INiipfnrAQ.Text = "";
            this.tpBase.Controls.Add(this.INiipfnrAQ);
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(10, 97);
            this.labelType.Name = "labelType";
            this.labelType.Text = "销售类别";
            this.tpBase.Controls.Add(this.labelType);
            // 
            // Esmwa7YCfn
            // 
            this.Esmwa7YCfn.Location = new System.Drawing.Point(110, 94);
            this.Esmwa7YCfn.Size = new System.Drawing.Size(300, 22);
            this.Esmwa7YCfn.Name = "Esmwa7YCfn";
            this.Esmwa7YCfn.Text = "";
            this.tpBase.Controls.Add(this.Esmwa7YCfn);
            // 
            // labelBrand
            // 
            this.labelBrand.Location = new System.Drawing.Point(10, 125);
            this.labelBrand.Name = "labelBrand";
            this.labelBrand.Text = "品牌";
            this.tpBase.Controls.Add(this.labelBrand);
            // 
            // U6rwnJkjV2
            // 
            this.U6rwnJkjV2.Location = new System.Drawing.Point(110, 122);
            this.U6rwnJkjV2.Size = new System.Drawing.Size(300, 22);
            this.U6rwnJkjV2.Name = "U6rwnJkjV2";
            this.U6rwnJkjV2.Text = "";
            this.tpBase.Controls.Add(this.U6rwnJkjV2);
            // 
            // labelCost
            // 
            this.labelCost.Location = new System.Drawing.Point(10, 153);
            this.labelCost.Name = "labelCost";
            this.labelCost.Text = "成本价";
            this.tpBase.Controls.Add(this.labelCost);
            // 
            // AbdwRxMAA2
            // 
            this.AbdwRxMAA2.Location = new System.Drawing.Point(110, 150);
            this.AbdwRxMAA2.Size = new System.Drawing.Size(300, 22);
            this.AbdwRxMAA2.Name = "AbdwRxMAA2";
            this.tpBase.Controls.Add(this.AbdwRxMAA2);
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(10, 181);
            this.labelCount.Name = "labelCount";
            this.labelCount.Text = "数量";
            this.tpBase.Controls.Add(this.labelCount);
            // 
            // eN4iPmoN6h
            // 
            this.eN4iPmoN6h.Location = new System.Drawing.Point(110, 178);
            this.eN4iPmoN6h.Size = new System.Drawing.Size(300, 22);
            this.eN4iPmoN6h.Name = "eN4iPmoN6h";
            this.eN4iPmoN6h.Value = 1m;
            this.eN4iPmoN6h.EditValueChanged += new System.EventHandler(this.QtyChanged);
            this.tpBase.Controls.Add(this.eN4iPmoN6h);
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(10, 209);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Text = "零售价";
            this.tpBase.Controls.Add(this.labelPrice);
            // 
            // U1eiN04hK1
            // 
            this.U1eiN04hK1.Location = new System.Drawing.Point(110, 206);
            this.U1eiN04hK1.Size = new System.Drawing.Size(300, 22);
            this.U1eiN04hK1.Name = "U1eiN04hK1";
            this.U1eiN04hK1.EditValueChanged += new System.EventHandler(this.SalePriceChanged);
            this.tpBase.Controls.Add(this.U1eiN04hK1);
            // 
            // labelTotal
            // 
            this.labelTotal.Location = new System.Drawing.Point(10, 237);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Text = "销售额";
            this.tpBase.Controls.Add(this.labelTotal);
            // 
            // cS9ihLOASt
            // 
            this.cS9ihLOASt.Location = new System.Drawing.Point(110, 234);
            this.cS9ihLOASt.Size = new System.Drawing.Size(300, 22);
            this.cS9ihLOASt.Name = "cS9ihLOASt";
            this.cS9ihLOASt.Text = "0.00";
            this.cS9ihLOASt.Leave += new System.EventHandler(this.TotalChanged);
            this.tpBase.Controls.Add(this.cS9ihLOASt);
            // 
            // ComiwUiIcS
            // 
            this.ComiwUiIcS.Location = new System.Drawing.Point(10, 265);
            this.ComiwUiIcS.Name = "ComiwUiIcS";
            this.ComiwUiIcS.Text = "";
            this.tpBase.Controls.Add(this.ComiwUiIcS);
            // 
            // V8pi2Yk9Ds
            // 
            this.V8pi2Yk9Ds.Location = new System.Drawing.Point(10, 293);
            this.V8pi2Yk9Ds.Name = "V8pi2Yk9Ds";
            this.V8pi2Yk9Ds.Text = "";
            this.tpBase.Controls.Add(this.V8pi2Yk9Ds);
            // 
            // labelCustomer
            // 
            this.labelCustomer.Location = new System.Drawing.Point(10, 321);
            this.labelCustomer.Name = "labelCustomer";
            this.labelCustomer.Text = "客户";
            this.tpBase.Controls.Add(this.labelCustomer);
            // 
            // AP4wvEGZQ6
            // 
            this.AP4wvEGZQ6.Location = new System.Drawing.Point(110, 318);
            this.AP4wvEGZQ6.Size = new System.Drawing.Size(300, 22);
            this.AP4wvEGZQ6.Name = "AP4wvEGZQ6";
            this.AP4wvEGZQ6.Text = "";
            this.tpBase.Controls.Add(this.AP4wvEGZQ6);
            // 
            // labelReceived
            // 
            this.labelReceived.Location = new System.Drawing.Point(10, 349);
            this.labelReceived.Name = "labelReceived";
            this.labelReceived.Text = "收款";
            this.tpBase.Controls.Add(this.labelReceived);
            // 
            // todiXnewPR
            // 
            this.todiXnewPR.Location = new System.Drawing.Point(110, 346);
            this.todiXnewPR.Size = new System.Drawing.Size(300, 22);
            this.todiXnewPR.Name = "todiXnewPR";
            this.todiXnewPR.Text = "0.00";
            this.tpBase.Controls.Add(this.todiXnewPR);
            // 
            // eLfi8Tptxu
            // 
            this.eLfi8Tptxu.Location = new System.Drawing.Point(10, 377);
            this.eLfi8Tptxu.Name = "eLfi8Tptxu";
            this.eLfi8Tptxu.Text = "找零";
            this.tpBase.Controls.Add(this.eLfi8Tptxu);
            // 
            // CjsiWBnCUe
            // 
            this.CjsiWBnCUe.Location = new System.Drawing.Point(110, 374);
            this.CjsiWBnCUe.Size = new System.Drawing.Size(300, 22);
            this.CjsiWBnCUe.Name = "CjsiWBnCUe";
            this.CjsiWBnCUe.Text = "0.00";
            this.tpBase.Controls.Add(this.CjsiWBnCUe);
            // 
            // gkMwVg47UU
            // 
            this.gkMwVg47UU.Location = new System.Drawing.Point(110, 402);
            this.gkMwVg47UU.Size = new System.Drawing.Size(300, 22);
            this.gkMwVg47UU.Name = "gkMwVg47UU";
            this.gkMwVg47UU.Text = "退";
            this.tpBase.Controls.Add(this.gkMwVg47UU);
            // 
            // labelMemo
            // 
            this.labelMemo.Location = new System.Drawing.Point(10, 433);
            this.labelMemo.Name = "labelMemo";
            this.labelMemo.Text = "备注";
            this.tpBase.Controls.Add(this.labelMemo);
            // 
            // uXXiEkDa5f
            // 
            this.uXXiEkDa5f.Location = new System.Drawing.Point(110, 430);
            this.uXXiEkDa5f.Size = new System.Drawing.Size(300, 22);
            this.uXXiEkDa5f.Name = "uXXiEkDa5f";
            this.uXXiEkDa5f.Text = "";
            this.tpBase.Controls.Add(this.uXXiEkDa5f);
            // 
            // RbZi48Y0Ir
            // 
            this.RbZi48Y0Ir.Location = new System.Drawing.Point(110, 458);
            this.RbZi48Y0Ir.Size = new System.Drawing.Size(300, 22);
            this.RbZi48Y0Ir.Name = "RbZi48Y0Ir";
            this.RbZi48Y0Ir.Text = "保存(F4)";
            this.RbZi48Y0Ir.Click += new System.EventHandler(this.Ok_Click);
            this.tpBase.Controls.Add(this.RbZi48Y0Ir);
            this.btnSave.Visible = false;
            this.btnCancel.Location = new System.Drawing.Point(300, 492);
            // 
            // dlgOtherSale
            // 
            this.ClientSize = new System.Drawing.Size(440, 566);
            this.KeyPreview = true;
            this.Name = "dlgOtherSale";
            this.Text = "其他销售";
            this.Load += new System.EventHandler(this.dlgGoodsInfoAddEdit_Load);
            this.ResumeLayout(false);
        }
    }
}
