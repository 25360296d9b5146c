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
        private SaleInfo _editSale;
        private double _totalCount;
        private double _totalRetail;
        private double _profit;
        private double _lineTotal;
        private double _discountTotal;
        private double _due;
        private double _paid;
        private double _costPrice;
        private System.DateTime _saleDate = System.DateTime.MinValue;
        private long _savedID;
        private bool _loaded;
        private bool _canLookup = true;
        private bool _discountEnabled = true;

        // Controls the code uses (names as the code writes them) and their plain layout.
        private DevExpress.XtraEditors.LabelControl lblSerialNo;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraEditors.LabelControl labelQuery;
        private DevExpress.XtraEditors.ButtonEdit txtQuery;
        private DevExpress.XtraEditors.LabelControl labelGoods;
        private DevExpress.XtraEditors.GridLookUpEdit goodsLookUp;
        private DevExpress.XtraEditors.LabelControl lblSpec;
        private DevExpress.XtraEditors.LabelControl lblStock;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraEditors.CalcEdit numEdit;
        private DevExpress.XtraEditors.LabelControl labelPrice;
        private DevExpress.XtraEditors.CalcEdit priceEdit;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraEditors.LabelControl lblTotalCount;
        private DevExpress.XtraEditors.LabelControl lblTotalMoney;
        private DevExpress.XtraEditors.LabelControl labelCustomer;
        private DevExpress.XtraEditors.GridLookUpEdit lueCustomer;
        private DevExpress.XtraEditors.CheckEdit chkWholesale;
        private DevExpress.XtraEditors.LabelControl labelDue;
        private DevExpress.XtraEditors.TextEdit txtDue;
        private DevExpress.XtraEditors.LabelControl labelReceived;
        private DevExpress.XtraEditors.TextEdit payEdit;
        private DevExpress.XtraEditors.LabelControl lblChange;
        private DevExpress.XtraEditors.TextEdit txtChange;
        private DevExpress.XtraEditors.SimpleButton btnDebt;
        private DevExpress.XtraEditors.LabelControl labelMemo;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl lblHelpTip;
        private DevExpress.XtraEditors.SimpleButton btnSaveSale;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private System.Windows.Forms.ContextMenuStrip popMenu;
        private System.Windows.Forms.ToolStripMenuItem menuGoodsSummary;
        private System.Windows.Forms.ToolStripMenuItem menuClear;
        private System.Windows.Forms.ToolStripMenuItem menuCountAdd;
        private System.Windows.Forms.ToolStripMenuItem menuSelectInput;
        private System.Windows.Forms.ToolStripMenuItem menuCountSub;
        private System.Windows.Forms.ToolStripMenuItem menuSummaryMode;

        private void InitializeComponent()
        {
            this.lblSerialNo = new DevExpress.XtraEditors.LabelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.labelQuery = new DevExpress.XtraEditors.LabelControl();
            this.txtQuery = new DevExpress.XtraEditors.ButtonEdit();
            this.labelGoods = new DevExpress.XtraEditors.LabelControl();
            this.goodsLookUp = new DevExpress.XtraEditors.GridLookUpEdit();
            this.lblSpec = new DevExpress.XtraEditors.LabelControl();
            this.lblStock = new DevExpress.XtraEditors.LabelControl();
            this.labelCount = new DevExpress.XtraEditors.LabelControl();
            this.numEdit = new DevExpress.XtraEditors.CalcEdit();
            this.labelPrice = new DevExpress.XtraEditors.LabelControl();
            this.priceEdit = new DevExpress.XtraEditors.CalcEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.lblTotalCount = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalMoney = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lueCustomer = new DevExpress.XtraEditors.GridLookUpEdit();
            this.chkWholesale = new DevExpress.XtraEditors.CheckEdit();
            this.labelDue = new DevExpress.XtraEditors.LabelControl();
            this.txtDue = new DevExpress.XtraEditors.TextEdit();
            this.labelReceived = new DevExpress.XtraEditors.LabelControl();
            this.payEdit = new DevExpress.XtraEditors.TextEdit();
            this.lblChange = new DevExpress.XtraEditors.LabelControl();
            this.txtChange = new DevExpress.XtraEditors.TextEdit();
            this.btnDebt = new DevExpress.XtraEditors.SimpleButton();
            this.labelMemo = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.lblHelpTip = new DevExpress.XtraEditors.LabelControl();
            this.btnSaveSale = new DevExpress.XtraEditors.SimpleButton();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popMenu = new System.Windows.Forms.ContextMenuStrip();
            this.menuGoodsSummary = new System.Windows.Forms.ToolStripMenuItem("商品信息汇总");
            this.menuClear = new System.Windows.Forms.ToolStripMenuItem("清空");
            this.menuCountAdd = new System.Windows.Forms.ToolStripMenuItem("数量加一");
            this.menuSelectInput = new System.Windows.Forms.ToolStripMenuItem("查询输入");
            this.menuCountSub = new System.Windows.Forms.ToolStripMenuItem("数量减一");
            this.menuSummaryMode = new System.Windows.Forms.ToolStripMenuItem("汇总模式");
            this.popMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuGoodsSummary, this.menuClear, this.menuCountAdd, this.menuSelectInput, this.menuCountSub, this.menuSummaryMode });
            // 
            // gridView: the sale lines; only quantity and price are edited in place
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.colCount, this.gridColumn4, this.gridColumn5 });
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
            this.colCount.Caption = "数量";
            this.colCount.FieldName = "销售数量";
            this.colCount.Name = "colCount";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 3;
            this.colCount.OptionsColumn.AllowEdit = true;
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
            // labelQuery
            // 
            this.labelQuery.Location = new System.Drawing.Point(10, 69);
            this.labelQuery.Name = "labelQuery";
            this.labelQuery.Text = "商品编号";
            this.tpBase.Controls.Add(this.labelQuery);
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(110, 66);
            this.txtQuery.Size = new System.Drawing.Size(420, 22);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Text = "";
            this.txtQuery.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.txtQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuery_KeyDown);
            this.tpBase.Controls.Add(this.txtQuery);
            // 
            // labelGoods
            // 
            this.labelGoods.Location = new System.Drawing.Point(10, 97);
            this.labelGoods.Name = "labelGoods";
            this.labelGoods.Text = "商品";
            this.tpBase.Controls.Add(this.labelGoods);
            // 
            // goodsLookUp
            // 
            this.goodsLookUp.Location = new System.Drawing.Point(110, 94);
            this.goodsLookUp.Size = new System.Drawing.Size(420, 22);
            this.goodsLookUp.Name = "goodsLookUp";
            this.goodsLookUp.Text = "";
            this.tpBase.Controls.Add(this.goodsLookUp);
            // 
            // lblSpec
            // 
            this.lblSpec.Location = new System.Drawing.Point(10, 125);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Text = "";
            this.tpBase.Controls.Add(this.lblSpec);
            // 
            // lblStock
            // 
            this.lblStock.Location = new System.Drawing.Point(10, 153);
            this.lblStock.Name = "lblStock";
            this.lblStock.Text = "";
            this.tpBase.Controls.Add(this.lblStock);
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(10, 181);
            this.labelCount.Name = "labelCount";
            this.labelCount.Text = "数量";
            this.tpBase.Controls.Add(this.labelCount);
            // 
            // numEdit
            // 
            this.numEdit.Location = new System.Drawing.Point(110, 178);
            this.numEdit.Size = new System.Drawing.Size(420, 22);
            this.numEdit.Name = "numEdit";
            this.numEdit.Value = 1m;
            this.numEdit.EditValueChanged += new System.EventHandler(this.numEdit_EditValueChanged);
            this.numEdit.Validated += new System.EventHandler(this.numEdit_Validated);
            this.tpBase.Controls.Add(this.numEdit);
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(10, 209);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Text = "单价";
            this.tpBase.Controls.Add(this.labelPrice);
            // 
            // priceEdit
            // 
            this.priceEdit.Location = new System.Drawing.Point(110, 206);
            this.priceEdit.Size = new System.Drawing.Size(420, 22);
            this.priceEdit.Name = "priceEdit";
            this.priceEdit.EditValueChanged += new System.EventHandler(this.priceEdit_EditValueChanged);
            this.priceEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterAddGoodsRow);
            this.priceEdit.Leave += new System.EventHandler(this.priceEdit_Leave);
            this.tpBase.Controls.Add(this.priceEdit);
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(10, 234);
            this.gridControl.Size = new System.Drawing.Size(520, 200);
            this.gridControl.Name = "gridControl";
            this.gridControl.MainView = this.gridView;
            this.gridControl.ContextMenuStrip = this.popMenu;
            this.tpBase.Controls.Add(this.gridControl);
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Location = new System.Drawing.Point(10, 443);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Text = "";
            this.tpBase.Controls.Add(this.lblTotalCount);
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.Location = new System.Drawing.Point(10, 471);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Text = "";
            this.tpBase.Controls.Add(this.lblTotalMoney);
            // 
            // labelCustomer
            // 
            this.labelCustomer.Location = new System.Drawing.Point(10, 499);
            this.labelCustomer.Name = "labelCustomer";
            this.labelCustomer.Text = "客户";
            this.tpBase.Controls.Add(this.labelCustomer);
            // 
            // lueCustomer
            // 
            this.lueCustomer.Location = new System.Drawing.Point(110, 496);
            this.lueCustomer.Size = new System.Drawing.Size(420, 22);
            this.lueCustomer.Name = "lueCustomer";
            this.lueCustomer.Text = "";
            this.tpBase.Controls.Add(this.lueCustomer);
            // 
            // chkWholesale
            // 
            this.chkWholesale.Location = new System.Drawing.Point(110, 524);
            this.chkWholesale.Size = new System.Drawing.Size(420, 22);
            this.chkWholesale.Name = "chkWholesale";
            this.chkWholesale.Text = "批发客户";
            this.chkWholesale.CheckedChanged += new System.EventHandler(this.SellPriceType_Changed);
            this.tpBase.Controls.Add(this.chkWholesale);
            // 
            // labelDue
            // 
            this.labelDue.Location = new System.Drawing.Point(10, 555);
            this.labelDue.Name = "labelDue";
            this.labelDue.Text = "应收";
            this.tpBase.Controls.Add(this.labelDue);
            // 
            // txtDue
            // 
            this.txtDue.Location = new System.Drawing.Point(110, 552);
            this.txtDue.Size = new System.Drawing.Size(420, 22);
            this.txtDue.Name = "txtDue";
            this.txtDue.Text = "0.00";
            this.tpBase.Controls.Add(this.txtDue);
            // 
            // labelReceived
            // 
            this.labelReceived.Location = new System.Drawing.Point(10, 583);
            this.labelReceived.Name = "labelReceived";
            this.labelReceived.Text = "收款";
            this.tpBase.Controls.Add(this.labelReceived);
            // 
            // payEdit
            // 
            this.payEdit.Location = new System.Drawing.Point(110, 580);
            this.payEdit.Size = new System.Drawing.Size(420, 22);
            this.payEdit.Name = "payEdit";
            this.payEdit.Text = "0.00";
            this.payEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.payEdit_KeyDown);
            this.tpBase.Controls.Add(this.payEdit);
            // 
            // lblChange
            // 
            this.lblChange.Location = new System.Drawing.Point(10, 611);
            this.lblChange.Name = "lblChange";
            this.lblChange.Text = "找钱";
            this.tpBase.Controls.Add(this.lblChange);
            // 
            // txtChange
            // 
            this.txtChange.Location = new System.Drawing.Point(110, 608);
            this.txtChange.Size = new System.Drawing.Size(420, 22);
            this.txtChange.Name = "txtChange";
            this.txtChange.Text = "0.00";
            this.tpBase.Controls.Add(this.txtChange);
            // 
            // btnDebt
            // 
            this.btnDebt.Location = new System.Drawing.Point(110, 636);
            this.btnDebt.Size = new System.Drawing.Size(420, 22);
            this.btnDebt.Name = "btnDebt";
            this.btnDebt.Text = "挂账";
            this.tpBase.Controls.Add(this.btnDebt);
            // 
            // labelMemo
            // 
            this.labelMemo.Location = new System.Drawing.Point(10, 667);
            this.labelMemo.Name = "labelMemo";
            this.labelMemo.Text = "备注";
            this.tpBase.Controls.Add(this.labelMemo);
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(110, 664);
            this.txtMemo.Size = new System.Drawing.Size(420, 22);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Text = "";
            this.tpBase.Controls.Add(this.txtMemo);
            // 
            // lblHelpTip
            // 
            this.lblHelpTip.Location = new System.Drawing.Point(10, 695);
            this.lblHelpTip.Name = "lblHelpTip";
            this.lblHelpTip.Text = "";
            this.tpBase.Controls.Add(this.lblHelpTip);
            // 
            // btnSaveSale
            // 
            this.btnSaveSale.Location = new System.Drawing.Point(110, 720);
            this.btnSaveSale.Size = new System.Drawing.Size(420, 22);
            this.btnSaveSale.Name = "btnSaveSale";
            this.btnSaveSale.Text = "保存(F4)";
            this.btnSaveSale.Click += new System.EventHandler(this.OnSaveClick);
            this.tpBase.Controls.Add(this.btnSaveSale);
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
