namespace zalbeVo.POS
{
    using System;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Grid;
    using zalbeVo.Data.Model;

    public partial class dlgSale : zalbeVo.Temp.dlgBaseAddEdit
    {
        private System.ComponentModel.IContainer components;
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private ButtonEdit buttonEdit1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItem2;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private MemoEdit memoEdit1;
        private CalcEdit calcEdit1;
        private CalcEdit calcEdit2;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private GridLookUpEdit gridLookUpEdit1;
        private GridView gridLookUpEdit1View;
        private SimpleButton simpleButton1;
        private LabelControl labelControl11;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private PanelControl panelControl4;
        private TextEdit textEdit3;
        private TextEdit textEdit4;
        private TextEdit textEdit5;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private PanelControl panelControl5;
        private GridLookUpEdit gridLookUpEdit2;
        private GridView gridLookUpEdit2View;
        private SimpleButton simpleButton2;
        private bool m_bReady;
        private double m_dcTotal;
        private double m_dcReceived;
        public double m_dcTotalPoint;
        /// <summary>
        /// Static, so one value is shared by every instance of this dialog in the process.
        /// </summary>
        private static long s_nSeq;
        private bool m_bChanged;
        private bool m_bSaved;
        private double m_dcChange;
        private SaleInfo m_saleInfo;
        private GoodsInfo m_goodsInfo;
        private DateTime m_dtStart;

        // State the code uses: the sale being edited, the current goods, amount due, cash received,
        // unit cost, the sale date (MinValue for a new sale), the saved sale's id, and the flags
        // that guard the change handlers.
        private SaleInfo m_editSale;
        private GoodsInfo m_curGoods;
        private double m_dcDue;
        private double m_dcCash;
        private double m_dcCost;
        private DateTime m_dtSale = DateTime.MinValue;
        private long m_nSavedID;
        private bool m_bCanLookup = true;
        private bool m_bRecalcOnPrice = true;
        private bool m_bLoaded;

        // Controls the code uses (names as the code writes them) and their plain layout.
        private DevExpress.XtraEditors.LabelControl lblSerialNo;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.ButtonEdit txtGoodsNo;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.GridLookUpEdit lueGoods;
        private DevExpress.XtraEditors.LabelControl lblSpec;
        private DevExpress.XtraEditors.LabelControl lblArticleNo;
        private DevExpress.XtraEditors.LabelControl lblStock;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.CalcEdit calcCount;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.CalcEdit calcPrice;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.TextEdit txtDue;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.GridLookUpEdit lueCustomer;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.TextEdit txtCash;
        private DevExpress.XtraEditors.LabelControl lblChange;
        private DevExpress.XtraEditors.TextEdit txtChange;
        private DevExpress.XtraEditors.SimpleButton btnDebt;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.LabelControl lableLastDebt;
        private DevExpress.XtraEditors.SimpleButton btnSaveSale;
        private DevExpress.XtraEditors.GridLookUpEdit glkCompany;
        private DevExpress.XtraGrid.Views.Grid.GridView lueGoodsView;
        private DevExpress.XtraEditors.GridLookUpEdit glkGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabControl tabControl1;

        private void InitializeComponent()
        {
            this.lblSerialNo = new DevExpress.XtraEditors.LabelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsNo = new DevExpress.XtraEditors.ButtonEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.lueGoods = new DevExpress.XtraEditors.GridLookUpEdit();
            this.lblSpec = new DevExpress.XtraEditors.LabelControl();
            this.lblArticleNo = new DevExpress.XtraEditors.LabelControl();
            this.lblStock = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.calcCount = new DevExpress.XtraEditors.CalcEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.calcPrice = new DevExpress.XtraEditors.CalcEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.txtDue = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.lueCustomer = new DevExpress.XtraEditors.GridLookUpEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCash = new DevExpress.XtraEditors.TextEdit();
            this.lblChange = new DevExpress.XtraEditors.LabelControl();
            this.txtChange = new DevExpress.XtraEditors.TextEdit();
            this.btnDebt = new DevExpress.XtraEditors.SimpleButton();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.lableLastDebt = new DevExpress.XtraEditors.LabelControl();
            this.btnSaveSale = new DevExpress.XtraEditors.SimpleButton();
            this.glkCompany = new DevExpress.XtraEditors.GridLookUpEdit();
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
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 69);
            this.label1.Name = "label1";
            this.label1.Text = "商品编号";
            this.tpBase.Controls.Add(this.label1);
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.Location = new System.Drawing.Point(80, 66);
            this.txtGoodsNo.Size = new System.Drawing.Size(160, 22);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Text = "";
            this.txtGoodsNo.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.txtGoodsNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGoodsNoKeyDown);
            this.tpBase.Controls.Add(this.txtGoodsNo);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 97);
            this.label2.Name = "label2";
            this.label2.Text = "商品";
            this.tpBase.Controls.Add(this.label2);
            // 
            // lueGoods
            // 
            this.lueGoods.Location = new System.Drawing.Point(80, 94);
            this.lueGoods.Size = new System.Drawing.Size(160, 22);
            this.lueGoods.Name = "lueGoods";
            this.lueGoods.Text = "";
            this.tpBase.Controls.Add(this.lueGoods);
            // 
            // lblSpec
            // 
            this.lblSpec.Location = new System.Drawing.Point(10, 125);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Text = "";
            this.tpBase.Controls.Add(this.lblSpec);
            // 
            // lblArticleNo
            // 
            this.lblArticleNo.Location = new System.Drawing.Point(10, 153);
            this.lblArticleNo.Name = "lblArticleNo";
            this.lblArticleNo.Text = "";
            this.tpBase.Controls.Add(this.lblArticleNo);
            // 
            // lblStock
            // 
            this.lblStock.Location = new System.Drawing.Point(10, 181);
            this.lblStock.Name = "lblStock";
            this.lblStock.Text = "";
            this.tpBase.Controls.Add(this.lblStock);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 209);
            this.label3.Name = "label3";
            this.label3.Text = "数量";
            this.tpBase.Controls.Add(this.label3);
            // 
            // calcCount
            // 
            this.calcCount.Location = new System.Drawing.Point(80, 206);
            this.calcCount.Size = new System.Drawing.Size(160, 22);
            this.calcCount.Name = "calcCount";
            this.calcCount.Value = 1m;
            this.calcCount.EditValueChanged += new System.EventHandler(this.OnCountEdited);
            this.tpBase.Controls.Add(this.calcCount);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 237);
            this.label4.Name = "label4";
            this.label4.Text = "单价";
            this.tpBase.Controls.Add(this.label4);
            // 
            // calcPrice
            // 
            this.calcPrice.Location = new System.Drawing.Point(80, 234);
            this.calcPrice.Size = new System.Drawing.Size(160, 22);
            this.calcPrice.Name = "calcPrice";
            this.calcPrice.EditValueChanged += new System.EventHandler(this.OnPriceEdited);
            this.tpBase.Controls.Add(this.calcPrice);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 265);
            this.label5.Name = "label5";
            this.label5.Text = "应收";
            this.tpBase.Controls.Add(this.label5);
            // 
            // txtDue
            // 
            this.txtDue.Location = new System.Drawing.Point(80, 262);
            this.txtDue.Size = new System.Drawing.Size(160, 22);
            this.txtDue.Name = "txtDue";
            this.txtDue.Text = "0.00";
            this.txtDue.Leave += new System.EventHandler(this.OnDueLeave);
            this.tpBase.Controls.Add(this.txtDue);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 293);
            this.label6.Name = "label6";
            this.label6.Text = "客户";
            this.tpBase.Controls.Add(this.label6);
            // 
            // lueCustomer
            // 
            this.lueCustomer.Location = new System.Drawing.Point(80, 290);
            this.lueCustomer.Size = new System.Drawing.Size(160, 22);
            this.lueCustomer.Name = "lueCustomer";
            this.lueCustomer.Text = "";
            this.tpBase.Controls.Add(this.lueCustomer);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 321);
            this.label7.Name = "label7";
            this.label7.Text = "收款";
            this.tpBase.Controls.Add(this.label7);
            // 
            // txtCash
            // 
            this.txtCash.Location = new System.Drawing.Point(80, 318);
            this.txtCash.Size = new System.Drawing.Size(160, 22);
            this.txtCash.Name = "txtCash";
            this.txtCash.Text = "0.00";
            this.txtCash.Leave += new System.EventHandler(this.txtCash_Leave);
            this.tpBase.Controls.Add(this.txtCash);
            // 
            // lblChange
            // 
            this.lblChange.Location = new System.Drawing.Point(10, 349);
            this.lblChange.Name = "lblChange";
            this.lblChange.Text = "找零";
            this.tpBase.Controls.Add(this.lblChange);
            // 
            // txtChange
            // 
            this.txtChange.Location = new System.Drawing.Point(80, 346);
            this.txtChange.Size = new System.Drawing.Size(160, 22);
            this.txtChange.Name = "txtChange";
            this.txtChange.Text = "0.00";
            this.tpBase.Controls.Add(this.txtChange);
            // 
            // btnDebt
            // 
            this.btnDebt.Location = new System.Drawing.Point(80, 374);
            this.btnDebt.Size = new System.Drawing.Size(160, 22);
            this.btnDebt.Name = "btnDebt";
            this.btnDebt.Text = "挂账";
            this.tpBase.Controls.Add(this.btnDebt);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 405);
            this.label8.Name = "label8";
            this.label8.Text = "备注";
            this.tpBase.Controls.Add(this.label8);
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(80, 402);
            this.txtMemo.Size = new System.Drawing.Size(160, 22);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Text = "";
            this.tpBase.Controls.Add(this.txtMemo);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(10, 433);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "";
            this.tpBase.Controls.Add(this.lblTotal);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(10, 461);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "";
            this.tpBase.Controls.Add(this.lblCount);
            // 
            // lableLastDebt
            // 
            this.lableLastDebt.Location = new System.Drawing.Point(10, 489);
            this.lableLastDebt.Name = "lableLastDebt";
            this.lableLastDebt.Text = "";
            this.tpBase.Controls.Add(this.lableLastDebt);
            // 
            // btnSaveSale
            // 
            this.btnSaveSale.Location = new System.Drawing.Point(80, 514);
            this.btnSaveSale.Size = new System.Drawing.Size(160, 22);
            this.btnSaveSale.Name = "btnSaveSale";
            this.btnSaveSale.Text = "保存(F4)";
            this.btnSaveSale.Click += new System.EventHandler(this.OnSaveClick);
            this.tpBase.Controls.Add(this.btnSaveSale);
            // 
            // glkCompany
            // 
            this.glkCompany.Location = new System.Drawing.Point(80, 542);
            this.glkCompany.Size = new System.Drawing.Size(160, 22);
            this.glkCompany.Name = "glkCompany";
            this.glkCompany.Text = "";
            this.glkCompany.Visible = false;
            this.tpBase.Controls.Add(this.glkCompany);
            // 
            // the goods code lookup doubles as the goods editor and grid view the other pieces name
            // 
            this.glkGoods = this.lueGoods;
            this.lueGoodsView = this.lueGoods.Properties.View;
            this.gridView1 = this.lueGoodsView;
            this.tabControl1 = this.tbData;
            this.btnSave.Visible = false;
            this.btnCancel.Location = new System.Drawing.Point(120, 576);
            // 
            // dlgSale
            // 
            this.ClientSize = new System.Drawing.Size(260, 650);
            this.KeyPreview = true;
            this.Name = "dlgSale";
            this.Text = "单品销售";
            this.Load += new System.EventHandler(this.dlgSale_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs only once per object; disposing is true when called from Dispose() and false from a
        /// finalizer, where managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is created only when the form has components that need it,
            // so it can be null here and must be checked first.
            if (disposing && this.components != null)
            {
                // Disposing the container releases every component added to it, such as the bar
                // manager, so none of them needs its own call here.
                this.components.Dispose();
            }
            // Always called, even when components is null, so the base dialog can release its own
            // controls and window handle.
            base.Dispose(disposing);
        }
    }
}
