using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using zalbeVo.Data.Model;

namespace zalbeVo.POS
{
    public partial class dlgMultiSale : zalbeVo.Temp.dlgBaseAddEdit
    {
        private IContainer components;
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
        private CalcEdit calcEdit1;
        private CalcEdit calcEdit2;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private GridLookUpEdit gridLookUpEdit1;
        private GridView gridLookUpEdit1View;
        private SimpleButton simpleButton1;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private PanelControl panelControl4;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private PanelControl panelControl5;
        private TextEdit textEdit4;
        private PanelControl panelControl6;
        private PanelControl panelControl7;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private TextEdit textEdit5;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem7;
        private GridLookUpEdit gridLookUpEdit2;
        private GridView gridLookUpEdit2View;
        private LabelControl labelControl16;
        private CheckEdit checkEdit1;
        private SimpleButton simpleButton2;
        private GridColumn gridColumn7;

        private bool _isDirty;
        private static long _serialNo;
        private bool _isLoading;
        private bool _isSaving;
        private double _totalMoney;
        private SaleInfo _saleInfo;
        private double _receivable;
        private double _received;
        private double _change;
        private double _discount;
        private double _cash;
        private double _card;
        private double _balance;
        private System.DateTime _saleTime;

        // State the code uses: the sale being edited, running totals (quantity, retail amount,
        // profit, line total, discount, amount due, received), the current line's cost, the sale
        // date (MinValue for today), the saved sale's id, and the flags guarding the handlers.
        private SaleInfo xtiMT012Vr;
        private double USlMlNR1Hh;
        private double FIAMAnS8f5;
        private double Hr7MQm5PMH;
        private double qwIMLq8L97;
        private double Tf7MjRKBGL;
        private double xnCMM7eWB8;
        private double k7vM1Xa2Mm;
        private double B72MJuwxFT;
        private System.DateTime aJjMS4GVmU = System.DateTime.MinValue;
        private long w1OMefYure;
        private bool WMqMHZpkL4;
        private bool q0HMIZR2A2 = true;
        private bool f1EMBdyy8L = true;

        // Controls the code uses (names as the code writes them) and their plain layout.
        private DevExpress.XtraEditors.LabelControl KZYQlUHPyS;
        private DevExpress.XtraEditors.LabelControl JTpQAmoSes;
        private DevExpress.XtraEditors.LabelControl labelQuery;
        private DevExpress.XtraEditors.ButtonEdit a4VQJHHwPL;
        private DevExpress.XtraEditors.LabelControl labelGoods;
        private DevExpress.XtraEditors.GridLookUpEdit WVSQ341hRc;
        private DevExpress.XtraEditors.LabelControl vRBQXaC1qh;
        private DevExpress.XtraEditors.LabelControl cYtQLKOn3W;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraEditors.CalcEdit N0bQM33ski;
        private DevExpress.XtraEditors.LabelControl labelPrice;
        private DevExpress.XtraEditors.CalcEdit QJXQ1XHPG1;
        private DevExpress.XtraGrid.GridControl mdLQuwGGxq;
        private DevExpress.XtraEditors.LabelControl pp0QrqgZyy;
        private DevExpress.XtraEditors.LabelControl Q6sQ0eMZTZ;
        private DevExpress.XtraEditors.LabelControl labelCustomer;
        private DevExpress.XtraEditors.GridLookUpEdit rhoMVtNpPJ;
        private DevExpress.XtraEditors.CheckEdit KwrMDc4ffy;
        private DevExpress.XtraEditors.LabelControl labelDue;
        private DevExpress.XtraEditors.TextEdit t63QEmYUoo;
        private DevExpress.XtraEditors.LabelControl labelReceived;
        private DevExpress.XtraEditors.TextEdit YWKQOE0kER;
        private DevExpress.XtraEditors.LabelControl zXkQPNBBgT;
        private DevExpress.XtraEditors.TextEdit o7xQYtPUE3;
        private DevExpress.XtraEditors.SimpleButton j0SMgtmhV2;
        private DevExpress.XtraEditors.LabelControl labelMemo;
        private DevExpress.XtraEditors.TextEdit dPMQm2WBwm;
        private DevExpress.XtraEditors.LabelControl mxCMGCkWLO;
        private DevExpress.XtraEditors.SimpleButton XqXQsWXBJe;
        private DevExpress.XtraGrid.Views.Grid.GridView pZ7Q4nYh8B;
        private DevExpress.XtraGrid.Columns.GridColumn BxjQ2UiFKi;
        private System.Windows.Forms.ContextMenuStrip twZQ870gPP;
        private System.Windows.Forms.ToolStripMenuItem VnYMaNkX9E;
        private System.Windows.Forms.ToolStripMenuItem cD8MUHW8eY;
        private System.Windows.Forms.ToolStripMenuItem K8oQKMQSVR;
        private System.Windows.Forms.ToolStripMenuItem DZuMFY2dBA;
        private System.Windows.Forms.ToolStripMenuItem u1CQzl7iHl;
        private System.Windows.Forms.ToolStripMenuItem w6TMbegVop;

        private void InitializeComponent()
        {
            this.KZYQlUHPyS = new DevExpress.XtraEditors.LabelControl();
            this.JTpQAmoSes = new DevExpress.XtraEditors.LabelControl();
            this.labelQuery = new DevExpress.XtraEditors.LabelControl();
            this.a4VQJHHwPL = new DevExpress.XtraEditors.ButtonEdit();
            this.labelGoods = new DevExpress.XtraEditors.LabelControl();
            this.WVSQ341hRc = new DevExpress.XtraEditors.GridLookUpEdit();
            this.vRBQXaC1qh = new DevExpress.XtraEditors.LabelControl();
            this.cYtQLKOn3W = new DevExpress.XtraEditors.LabelControl();
            this.labelCount = new DevExpress.XtraEditors.LabelControl();
            this.N0bQM33ski = new DevExpress.XtraEditors.CalcEdit();
            this.labelPrice = new DevExpress.XtraEditors.LabelControl();
            this.QJXQ1XHPG1 = new DevExpress.XtraEditors.CalcEdit();
            this.mdLQuwGGxq = new DevExpress.XtraGrid.GridControl();
            this.pp0QrqgZyy = new DevExpress.XtraEditors.LabelControl();
            this.Q6sQ0eMZTZ = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomer = new DevExpress.XtraEditors.LabelControl();
            this.rhoMVtNpPJ = new DevExpress.XtraEditors.GridLookUpEdit();
            this.KwrMDc4ffy = new DevExpress.XtraEditors.CheckEdit();
            this.labelDue = new DevExpress.XtraEditors.LabelControl();
            this.t63QEmYUoo = new DevExpress.XtraEditors.TextEdit();
            this.labelReceived = new DevExpress.XtraEditors.LabelControl();
            this.YWKQOE0kER = new DevExpress.XtraEditors.TextEdit();
            this.zXkQPNBBgT = new DevExpress.XtraEditors.LabelControl();
            this.o7xQYtPUE3 = new DevExpress.XtraEditors.TextEdit();
            this.j0SMgtmhV2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelMemo = new DevExpress.XtraEditors.LabelControl();
            this.dPMQm2WBwm = new DevExpress.XtraEditors.TextEdit();
            this.mxCMGCkWLO = new DevExpress.XtraEditors.LabelControl();
            this.XqXQsWXBJe = new DevExpress.XtraEditors.SimpleButton();
            this.pZ7Q4nYh8B = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BxjQ2UiFKi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.twZQ870gPP = new System.Windows.Forms.ContextMenuStrip();
            this.VnYMaNkX9E = new System.Windows.Forms.ToolStripMenuItem("商品信息汇总");
            this.cD8MUHW8eY = new System.Windows.Forms.ToolStripMenuItem("清空");
            this.K8oQKMQSVR = new System.Windows.Forms.ToolStripMenuItem("数量加一");
            this.DZuMFY2dBA = new System.Windows.Forms.ToolStripMenuItem("查询输入");
            this.u1CQzl7iHl = new System.Windows.Forms.ToolStripMenuItem("数量减一");
            this.w6TMbegVop = new System.Windows.Forms.ToolStripMenuItem("汇总模式");
            this.twZQ870gPP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.VnYMaNkX9E, this.cD8MUHW8eY, this.K8oQKMQSVR, this.DZuMFY2dBA, this.u1CQzl7iHl, this.w6TMbegVop });
            // 
            // pZ7Q4nYh8B: the sale lines; only quantity and price are edited in place
            // 
            this.pZ7Q4nYh8B.GridControl = this.mdLQuwGGxq;
            this.pZ7Q4nYh8B.Name = "pZ7Q4nYh8B";
            this.pZ7Q4nYh8B.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.BxjQ2UiFKi, this.gridColumn4, this.gridColumn5 });
            this.gridColumn1.Caption = "编号";
            this.gridColumn1.FieldName = "编号";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Caption = "品名";
            this.gridColumn2.FieldName = "品名";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Caption = "规格";
            this.gridColumn3.FieldName = "规格";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.BxjQ2UiFKi.Caption = "数量";
            this.BxjQ2UiFKi.FieldName = "销售数量";
            this.BxjQ2UiFKi.Name = "BxjQ2UiFKi";
            this.BxjQ2UiFKi.Visible = true;
            this.BxjQ2UiFKi.VisibleIndex = 3;
            this.BxjQ2UiFKi.OptionsColumn.AllowEdit = true;
            this.gridColumn4.Caption = "单价";
            this.gridColumn4.FieldName = "进价";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.OptionsColumn.AllowEdit = true;
            this.gridColumn5.Caption = "金额";
            this.gridColumn5.FieldName = "销售额";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.SuspendLayout();
            // 
            // KZYQlUHPyS
            // 
            this.KZYQlUHPyS.Location = new System.Drawing.Point(10, 13);
            this.KZYQlUHPyS.Name = "KZYQlUHPyS";
            this.KZYQlUHPyS.Text = "";
            this.tpBase.Controls.Add(this.KZYQlUHPyS);
            // 
            // JTpQAmoSes
            // 
            this.JTpQAmoSes.Location = new System.Drawing.Point(10, 41);
            this.JTpQAmoSes.Name = "JTpQAmoSes";
            this.JTpQAmoSes.Text = "F1 帮助";
            this.tpBase.Controls.Add(this.JTpQAmoSes);
            // 
            // labelQuery
            // 
            this.labelQuery.Location = new System.Drawing.Point(10, 69);
            this.labelQuery.Name = "labelQuery";
            this.labelQuery.Text = "商品编号";
            this.tpBase.Controls.Add(this.labelQuery);
            // 
            // a4VQJHHwPL
            // 
            this.a4VQJHHwPL.Location = new System.Drawing.Point(110, 66);
            this.a4VQJHHwPL.Size = new System.Drawing.Size(420, 22);
            this.a4VQJHHwPL.Name = "a4VQJHHwPL";
            this.a4VQJHHwPL.Text = "";
            this.a4VQJHHwPL.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.a4VQJHHwPL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuery_KeyDown);
            this.tpBase.Controls.Add(this.a4VQJHHwPL);
            // 
            // labelGoods
            // 
            this.labelGoods.Location = new System.Drawing.Point(10, 97);
            this.labelGoods.Name = "labelGoods";
            this.labelGoods.Text = "商品";
            this.tpBase.Controls.Add(this.labelGoods);
            // 
            // WVSQ341hRc
            // 
            this.WVSQ341hRc.Location = new System.Drawing.Point(110, 94);
            this.WVSQ341hRc.Size = new System.Drawing.Size(420, 22);
            this.WVSQ341hRc.Name = "WVSQ341hRc";
            this.WVSQ341hRc.Text = "";
            this.tpBase.Controls.Add(this.WVSQ341hRc);
            // 
            // vRBQXaC1qh
            // 
            this.vRBQXaC1qh.Location = new System.Drawing.Point(10, 125);
            this.vRBQXaC1qh.Name = "vRBQXaC1qh";
            this.vRBQXaC1qh.Text = "";
            this.tpBase.Controls.Add(this.vRBQXaC1qh);
            // 
            // cYtQLKOn3W
            // 
            this.cYtQLKOn3W.Location = new System.Drawing.Point(10, 153);
            this.cYtQLKOn3W.Name = "cYtQLKOn3W";
            this.cYtQLKOn3W.Text = "";
            this.tpBase.Controls.Add(this.cYtQLKOn3W);
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(10, 181);
            this.labelCount.Name = "labelCount";
            this.labelCount.Text = "数量";
            this.tpBase.Controls.Add(this.labelCount);
            // 
            // N0bQM33ski
            // 
            this.N0bQM33ski.Location = new System.Drawing.Point(110, 178);
            this.N0bQM33ski.Size = new System.Drawing.Size(420, 22);
            this.N0bQM33ski.Name = "N0bQM33ski";
            this.N0bQM33ski.Value = 1m;
            this.N0bQM33ski.EditValueChanged += new System.EventHandler(this.numEdit_EditValueChanged);
            this.N0bQM33ski.Validated += new System.EventHandler(this.numEdit_Validated);
            this.tpBase.Controls.Add(this.N0bQM33ski);
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(10, 209);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Text = "单价";
            this.tpBase.Controls.Add(this.labelPrice);
            // 
            // QJXQ1XHPG1
            // 
            this.QJXQ1XHPG1.Location = new System.Drawing.Point(110, 206);
            this.QJXQ1XHPG1.Size = new System.Drawing.Size(420, 22);
            this.QJXQ1XHPG1.Name = "QJXQ1XHPG1";
            this.QJXQ1XHPG1.EditValueChanged += new System.EventHandler(this.priceEdit_EditValueChanged);
            this.QJXQ1XHPG1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.y1GjPSvE3P);
            this.QJXQ1XHPG1.Leave += new System.EventHandler(this.priceEdit_Leave);
            this.tpBase.Controls.Add(this.QJXQ1XHPG1);
            // 
            // mdLQuwGGxq
            // 
            this.mdLQuwGGxq.Location = new System.Drawing.Point(10, 234);
            this.mdLQuwGGxq.Size = new System.Drawing.Size(520, 200);
            this.mdLQuwGGxq.Name = "mdLQuwGGxq";
            this.mdLQuwGGxq.MainView = this.pZ7Q4nYh8B;
            this.mdLQuwGGxq.ContextMenuStrip = this.twZQ870gPP;
            this.tpBase.Controls.Add(this.mdLQuwGGxq);
            // 
            // pp0QrqgZyy
            // 
            this.pp0QrqgZyy.Location = new System.Drawing.Point(10, 443);
            this.pp0QrqgZyy.Name = "pp0QrqgZyy";
            this.pp0QrqgZyy.Text = "";
            this.tpBase.Controls.Add(this.pp0QrqgZyy);
            // 
            // Q6sQ0eMZTZ
            // 
            this.Q6sQ0eMZTZ.Location = new System.Drawing.Point(10, 471);
            this.Q6sQ0eMZTZ.Name = "Q6sQ0eMZTZ";
            this.Q6sQ0eMZTZ.Text = "";
            this.tpBase.Controls.Add(this.Q6sQ0eMZTZ);
            // 
            // labelCustomer
            // 
            this.labelCustomer.Location = new System.Drawing.Point(10, 499);
            this.labelCustomer.Name = "labelCustomer";
            this.labelCustomer.Text = "客户";
            this.tpBase.Controls.Add(this.labelCustomer);
            // 
            // rhoMVtNpPJ
            // 
            this.rhoMVtNpPJ.Location = new System.Drawing.Point(110, 496);
            this.rhoMVtNpPJ.Size = new System.Drawing.Size(420, 22);
            this.rhoMVtNpPJ.Name = "rhoMVtNpPJ";
            this.rhoMVtNpPJ.Text = "";
            this.tpBase.Controls.Add(this.rhoMVtNpPJ);
            // 
            // KwrMDc4ffy
            // 
            this.KwrMDc4ffy.Location = new System.Drawing.Point(110, 524);
            this.KwrMDc4ffy.Size = new System.Drawing.Size(420, 22);
            this.KwrMDc4ffy.Name = "KwrMDc4ffy";
            this.KwrMDc4ffy.Text = "批发客户";
            this.KwrMDc4ffy.CheckedChanged += new System.EventHandler(this.SellPriceType_Changed);
            this.tpBase.Controls.Add(this.KwrMDc4ffy);
            // 
            // labelDue
            // 
            this.labelDue.Location = new System.Drawing.Point(10, 555);
            this.labelDue.Name = "labelDue";
            this.labelDue.Text = "应收";
            this.tpBase.Controls.Add(this.labelDue);
            // 
            // t63QEmYUoo
            // 
            this.t63QEmYUoo.Location = new System.Drawing.Point(110, 552);
            this.t63QEmYUoo.Size = new System.Drawing.Size(420, 22);
            this.t63QEmYUoo.Name = "t63QEmYUoo";
            this.t63QEmYUoo.Text = "0.00";
            this.tpBase.Controls.Add(this.t63QEmYUoo);
            // 
            // labelReceived
            // 
            this.labelReceived.Location = new System.Drawing.Point(10, 583);
            this.labelReceived.Name = "labelReceived";
            this.labelReceived.Text = "收款";
            this.tpBase.Controls.Add(this.labelReceived);
            // 
            // YWKQOE0kER
            // 
            this.YWKQOE0kER.Location = new System.Drawing.Point(110, 580);
            this.YWKQOE0kER.Size = new System.Drawing.Size(420, 22);
            this.YWKQOE0kER.Name = "YWKQOE0kER";
            this.YWKQOE0kER.Text = "0.00";
            this.YWKQOE0kER.KeyDown += new System.Windows.Forms.KeyEventHandler(this.payEdit_KeyDown);
            this.tpBase.Controls.Add(this.YWKQOE0kER);
            // 
            // zXkQPNBBgT
            // 
            this.zXkQPNBBgT.Location = new System.Drawing.Point(10, 611);
            this.zXkQPNBBgT.Name = "zXkQPNBBgT";
            this.zXkQPNBBgT.Text = "找钱";
            this.tpBase.Controls.Add(this.zXkQPNBBgT);
            // 
            // o7xQYtPUE3
            // 
            this.o7xQYtPUE3.Location = new System.Drawing.Point(110, 608);
            this.o7xQYtPUE3.Size = new System.Drawing.Size(420, 22);
            this.o7xQYtPUE3.Name = "o7xQYtPUE3";
            this.o7xQYtPUE3.Text = "0.00";
            this.tpBase.Controls.Add(this.o7xQYtPUE3);
            // 
            // j0SMgtmhV2
            // 
            this.j0SMgtmhV2.Location = new System.Drawing.Point(110, 636);
            this.j0SMgtmhV2.Size = new System.Drawing.Size(420, 22);
            this.j0SMgtmhV2.Name = "j0SMgtmhV2";
            this.j0SMgtmhV2.Text = "挂账";
            this.tpBase.Controls.Add(this.j0SMgtmhV2);
            // 
            // labelMemo
            // 
            this.labelMemo.Location = new System.Drawing.Point(10, 667);
            this.labelMemo.Name = "labelMemo";
            this.labelMemo.Text = "备注";
            this.tpBase.Controls.Add(this.labelMemo);
            // 
            // dPMQm2WBwm
            // 
            this.dPMQm2WBwm.Location = new System.Drawing.Point(110, 664);
            this.dPMQm2WBwm.Size = new System.Drawing.Size(420, 22);
            this.dPMQm2WBwm.Name = "dPMQm2WBwm";
            this.dPMQm2WBwm.Text = "";
            this.tpBase.Controls.Add(this.dPMQm2WBwm);
            // 
            // mxCMGCkWLO
            // 
            this.mxCMGCkWLO.Location = new System.Drawing.Point(10, 695);
            this.mxCMGCkWLO.Name = "mxCMGCkWLO";
            this.mxCMGCkWLO.Text = "";
            this.tpBase.Controls.Add(this.mxCMGCkWLO);
            // 
            // XqXQsWXBJe
            // 
            this.XqXQsWXBJe.Location = new System.Drawing.Point(110, 720);
            this.XqXQsWXBJe.Size = new System.Drawing.Size(420, 22);
            this.XqXQsWXBJe.Name = "XqXQsWXBJe";
            this.XqXQsWXBJe.Text = "保存(F4)";
            this.XqXQsWXBJe.Click += new System.EventHandler(this.OnSaveClick);
            this.tpBase.Controls.Add(this.XqXQsWXBJe);
            this.btnSave.Visible = false;
            this.btnCancel.Location = new System.Drawing.Point(420, 754);
            // 
            // dlgMultiSale
            // 
            this.ClientSize = new System.Drawing.Size(560, 828);
            this.KeyPreview = true;
            this.Name = "dlgMultiSale";
            this.Text = "批量销售";
            this.Load += new System.EventHandler(this.dlgMultiSale_Load);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
