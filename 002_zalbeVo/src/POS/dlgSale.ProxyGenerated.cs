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
        private SaleInfo wpjn1CTt0t;
        private GoodsInfo h5unSHcuQ2;
        private double qCBnld1duO;
        private double hYvnAGiiwU;
        private double zbynMrAj9i;
        private DateTime PNwnZG0D1M = DateTime.MinValue;
        private long dpbnLloWcS;
        private bool WMcnjwFMxX = true;
        private bool xjOnQAnM07 = true;
        private bool AeZnTkSQXs;

        // Controls the code uses (names as the code writes them) and their plain layout.
        private DevExpress.XtraEditors.LabelControl dprVm1y7Ge;
        private DevExpress.XtraEditors.LabelControl yWHV5cwljl;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.ButtonEdit gh1VcNFPFA;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.GridLookUpEdit scjVzRcPnM;
        private DevExpress.XtraEditors.LabelControl RmKVWmYjBa;
        private DevExpress.XtraEditors.LabelControl N7sVhRX4ro;
        private DevExpress.XtraEditors.LabelControl o0bVpEWhKF;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.CalcEdit h75VxYyfML;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.CalcEdit qXAVir1NGJ;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.TextEdit nY8nDA0fdQ;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.GridLookUpEdit PgenIRmcur;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.TextEdit Dkjnnbu4cN;
        private DevExpress.XtraEditors.LabelControl QENngHaXMg;
        private DevExpress.XtraEditors.TextEdit DbQnCPAlAa;
        private DevExpress.XtraEditors.SimpleButton jJTnJXgRua;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.TextEdit akoV95AYi3;
        private DevExpress.XtraEditors.LabelControl jRKnvcUvM5;
        private DevExpress.XtraEditors.LabelControl yZfnGPJljl;
        private DevExpress.XtraEditors.LabelControl lableLastDebt;
        private DevExpress.XtraEditors.SimpleButton B48nRHHa5c;
        private DevExpress.XtraEditors.GridLookUpEdit glkCompany;
        private DevExpress.XtraGrid.Views.Grid.GridView TA1nBEVuWc;
        private DevExpress.XtraEditors.GridLookUpEdit glkGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabControl tabControl1;

        private void InitializeComponent()
        {
            this.dprVm1y7Ge = new DevExpress.XtraEditors.LabelControl();
            this.yWHV5cwljl = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.gh1VcNFPFA = new DevExpress.XtraEditors.ButtonEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.scjVzRcPnM = new DevExpress.XtraEditors.GridLookUpEdit();
            this.RmKVWmYjBa = new DevExpress.XtraEditors.LabelControl();
            this.N7sVhRX4ro = new DevExpress.XtraEditors.LabelControl();
            this.o0bVpEWhKF = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.h75VxYyfML = new DevExpress.XtraEditors.CalcEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.qXAVir1NGJ = new DevExpress.XtraEditors.CalcEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.nY8nDA0fdQ = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.PgenIRmcur = new DevExpress.XtraEditors.GridLookUpEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.Dkjnnbu4cN = new DevExpress.XtraEditors.TextEdit();
            this.QENngHaXMg = new DevExpress.XtraEditors.LabelControl();
            this.DbQnCPAlAa = new DevExpress.XtraEditors.TextEdit();
            this.jJTnJXgRua = new DevExpress.XtraEditors.SimpleButton();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.akoV95AYi3 = new DevExpress.XtraEditors.TextEdit();
            this.jRKnvcUvM5 = new DevExpress.XtraEditors.LabelControl();
            this.yZfnGPJljl = new DevExpress.XtraEditors.LabelControl();
            this.lableLastDebt = new DevExpress.XtraEditors.LabelControl();
            this.B48nRHHa5c = new DevExpress.XtraEditors.SimpleButton();
            this.glkCompany = new DevExpress.XtraEditors.GridLookUpEdit();
            this.SuspendLayout();
            // 
            // dprVm1y7Ge
            // 
            this.dprVm1y7Ge.Location = new System.Drawing.Point(10, 13);
            this.dprVm1y7Ge.Name = "dprVm1y7Ge";
            this.dprVm1y7Ge.Text = "";
            this.tpBase.Controls.Add(this.dprVm1y7Ge);
            // 
            // yWHV5cwljl
            // 
            this.yWHV5cwljl.Location = new System.Drawing.Point(10, 41);
            this.yWHV5cwljl.Name = "yWHV5cwljl";
            this.yWHV5cwljl.Text = "F1 帮助";
            this.tpBase.Controls.Add(this.yWHV5cwljl);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 69);
            this.label1.Name = "label1";
            this.label1.Text = "商品编号";
            this.tpBase.Controls.Add(this.label1);
            // 
            // gh1VcNFPFA
            // 
            this.gh1VcNFPFA.Location = new System.Drawing.Point(80, 66);
            this.gh1VcNFPFA.Size = new System.Drawing.Size(160, 22);
            this.gh1VcNFPFA.Name = "gh1VcNFPFA";
            this.gh1VcNFPFA.Text = "";
            this.gh1VcNFPFA.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.gh1VcNFPFA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGoodsNoKeyDown);
            this.tpBase.Controls.Add(this.gh1VcNFPFA);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 97);
            this.label2.Name = "label2";
            this.label2.Text = "商品";
            this.tpBase.Controls.Add(this.label2);
            // 
            // scjVzRcPnM
            // 
            this.scjVzRcPnM.Location = new System.Drawing.Point(80, 94);
            this.scjVzRcPnM.Size = new System.Drawing.Size(160, 22);
            this.scjVzRcPnM.Name = "scjVzRcPnM";
            this.scjVzRcPnM.Text = "";
            this.tpBase.Controls.Add(this.scjVzRcPnM);
            // 
            // RmKVWmYjBa
            // 
            this.RmKVWmYjBa.Location = new System.Drawing.Point(10, 125);
            this.RmKVWmYjBa.Name = "RmKVWmYjBa";
            this.RmKVWmYjBa.Text = "";
            this.tpBase.Controls.Add(this.RmKVWmYjBa);
            // 
            // N7sVhRX4ro
            // 
            this.N7sVhRX4ro.Location = new System.Drawing.Point(10, 153);
            this.N7sVhRX4ro.Name = "N7sVhRX4ro";
            this.N7sVhRX4ro.Text = "";
            this.tpBase.Controls.Add(this.N7sVhRX4ro);
            // 
            // o0bVpEWhKF
            // 
            this.o0bVpEWhKF.Location = new System.Drawing.Point(10, 181);
            this.o0bVpEWhKF.Name = "o0bVpEWhKF";
            this.o0bVpEWhKF.Text = "";
            this.tpBase.Controls.Add(this.o0bVpEWhKF);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 209);
            this.label3.Name = "label3";
            this.label3.Text = "数量";
            this.tpBase.Controls.Add(this.label3);
            // 
            // h75VxYyfML
            // 
            this.h75VxYyfML.Location = new System.Drawing.Point(80, 206);
            this.h75VxYyfML.Size = new System.Drawing.Size(160, 22);
            this.h75VxYyfML.Name = "h75VxYyfML";
            this.h75VxYyfML.Value = 1m;
            this.h75VxYyfML.EditValueChanged += new System.EventHandler(this.OnCountEdited);
            this.tpBase.Controls.Add(this.h75VxYyfML);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 237);
            this.label4.Name = "label4";
            this.label4.Text = "单价";
            this.tpBase.Controls.Add(this.label4);
            // 
            // qXAVir1NGJ
            // 
            this.qXAVir1NGJ.Location = new System.Drawing.Point(80, 234);
            this.qXAVir1NGJ.Size = new System.Drawing.Size(160, 22);
            this.qXAVir1NGJ.Name = "qXAVir1NGJ";
            this.qXAVir1NGJ.EditValueChanged += new System.EventHandler(this.OnPriceEdited);
            this.tpBase.Controls.Add(this.qXAVir1NGJ);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 265);
            this.label5.Name = "label5";
            this.label5.Text = "应收";
            this.tpBase.Controls.Add(this.label5);
            // 
            // nY8nDA0fdQ
            // 
            this.nY8nDA0fdQ.Location = new System.Drawing.Point(80, 262);
            this.nY8nDA0fdQ.Size = new System.Drawing.Size(160, 22);
            this.nY8nDA0fdQ.Name = "nY8nDA0fdQ";
            this.nY8nDA0fdQ.Text = "0.00";
            this.nY8nDA0fdQ.Leave += new System.EventHandler(this.Ss3V76AMMO);
            this.tpBase.Controls.Add(this.nY8nDA0fdQ);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 293);
            this.label6.Name = "label6";
            this.label6.Text = "客户";
            this.tpBase.Controls.Add(this.label6);
            // 
            // PgenIRmcur
            // 
            this.PgenIRmcur.Location = new System.Drawing.Point(80, 290);
            this.PgenIRmcur.Size = new System.Drawing.Size(160, 22);
            this.PgenIRmcur.Name = "PgenIRmcur";
            this.PgenIRmcur.Text = "";
            this.tpBase.Controls.Add(this.PgenIRmcur);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 321);
            this.label7.Name = "label7";
            this.label7.Text = "收款";
            this.tpBase.Controls.Add(this.label7);
            // 
            // Dkjnnbu4cN
            // 
            this.Dkjnnbu4cN.Location = new System.Drawing.Point(80, 318);
            this.Dkjnnbu4cN.Size = new System.Drawing.Size(160, 22);
            this.Dkjnnbu4cN.Name = "Dkjnnbu4cN";
            this.Dkjnnbu4cN.Text = "0.00";
            this.Dkjnnbu4cN.Leave += new System.EventHandler(this.OnButtonClick);
            this.tpBase.Controls.Add(this.Dkjnnbu4cN);
            // 
            // QENngHaXMg
            // 
            this.QENngHaXMg.Location = new System.Drawing.Point(10, 349);
            this.QENngHaXMg.Name = "QENngHaXMg";
            this.QENngHaXMg.Text = "找零";
            this.tpBase.Controls.Add(this.QENngHaXMg);
            // 
            // DbQnCPAlAa
            // 
            this.DbQnCPAlAa.Location = new System.Drawing.Point(80, 346);
            this.DbQnCPAlAa.Size = new System.Drawing.Size(160, 22);
            this.DbQnCPAlAa.Name = "DbQnCPAlAa";
            this.DbQnCPAlAa.Text = "0.00";
            this.tpBase.Controls.Add(this.DbQnCPAlAa);
            // 
            // jJTnJXgRua
            // 
            this.jJTnJXgRua.Location = new System.Drawing.Point(80, 374);
            this.jJTnJXgRua.Size = new System.Drawing.Size(160, 22);
            this.jJTnJXgRua.Name = "jJTnJXgRua";
            this.jJTnJXgRua.Text = "挂账";
            this.tpBase.Controls.Add(this.jJTnJXgRua);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 405);
            this.label8.Name = "label8";
            this.label8.Text = "备注";
            this.tpBase.Controls.Add(this.label8);
            // 
            // akoV95AYi3
            // 
            this.akoV95AYi3.Location = new System.Drawing.Point(80, 402);
            this.akoV95AYi3.Size = new System.Drawing.Size(160, 22);
            this.akoV95AYi3.Name = "akoV95AYi3";
            this.akoV95AYi3.Text = "";
            this.tpBase.Controls.Add(this.akoV95AYi3);
            // 
            // jRKnvcUvM5
            // 
            this.jRKnvcUvM5.Location = new System.Drawing.Point(10, 433);
            this.jRKnvcUvM5.Name = "jRKnvcUvM5";
            this.jRKnvcUvM5.Text = "";
            this.tpBase.Controls.Add(this.jRKnvcUvM5);
            // 
            // yZfnGPJljl
            // 
            this.yZfnGPJljl.Location = new System.Drawing.Point(10, 461);
            this.yZfnGPJljl.Name = "yZfnGPJljl";
            this.yZfnGPJljl.Text = "";
            this.tpBase.Controls.Add(this.yZfnGPJljl);
            // 
            // lableLastDebt
            // 
            this.lableLastDebt.Location = new System.Drawing.Point(10, 489);
            this.lableLastDebt.Name = "lableLastDebt";
            this.lableLastDebt.Text = "";
            this.tpBase.Controls.Add(this.lableLastDebt);
            // 
            // B48nRHHa5c
            // 
            this.B48nRHHa5c.Location = new System.Drawing.Point(80, 514);
            this.B48nRHHa5c.Size = new System.Drawing.Size(160, 22);
            this.B48nRHHa5c.Name = "B48nRHHa5c";
            this.B48nRHHa5c.Text = "保存(F4)";
            this.B48nRHHa5c.Click += new System.EventHandler(this.dOhV38JuYW);
            this.tpBase.Controls.Add(this.B48nRHHa5c);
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
            this.glkGoods = this.scjVzRcPnM;
            this.TA1nBEVuWc = this.scjVzRcPnM.Properties.View;
            this.gridView1 = this.TA1nBEVuWc;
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
