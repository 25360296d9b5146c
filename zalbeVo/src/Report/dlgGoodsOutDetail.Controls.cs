/*
 * Builds the goods-out query form entirely in code. InitializeComponent creates every editor,
 * button, grid column and context-menu item, then places query controls in column/row cells of
 * gcQuery through AddQuery and binds each grid column to a data field through AddColumn. Both
 * helpers hand their arguments unchanged to shared DevFunc routines. The query, clear and print
 * buttons, the goods-number edit and the form's Load event are then wired to handlers defined
 * elsewhere in the class.
 */
using System;
using System.Windows.Forms;
using ZalneNex.Interface;

namespace zalbeVo.Report
{
    /// <summary>
    /// Designer part of dlgGoodsOutDetail (its designer code was missing; dlgGoodsOutDetail.Designer.cs holds handlers):
    /// the controls dlgGoodsOutDetail.cs and .Designer.cs use, in a plain layout, with the handlers they define.
    /// </summary>
    public partial class dlgGoodsOutDetail : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Owns popupMenu, because the menu is constructed with this container, so Dispose releases
        /// the menu along with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private bool m_bLoaded = false;
        private DevExpress.XtraEditors.GroupControl gcQuery;
        private DevExpress.XtraEditors.ComboBoxEdit cboPeriod;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.TextEdit txtGoodsNo;
        private DevExpress.XtraEditors.ComboBoxEdit cboType;
        private DevExpress.XtraEditors.ComboBoxEdit cboModel;
        private DevExpress.XtraEditors.ComboBoxEdit cboUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cboOutType;
        private DevExpress.XtraEditors.ComboBoxEdit cboOperator;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnPrintChecked;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colOutType;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colInPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCostAmount;
        private System.Windows.Forms.ContextMenuStrip popupMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuAddBill;
        private System.Windows.Forms.ToolStripMenuItem mnuShowGoods;
        private System.Windows.Forms.ToolStripMenuItem mnuEditBill;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteBill;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;

        protected override void Dispose(bool disposing)
        {
            // Only the explicit-dispose path touches components; on the finalizer path other
            // managed objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control is created before any AddQuery or AddColumn call, so no field is null when
        /// it is placed. gridControl is added to Controls before gcQuery, so WinForms docks the
        /// later Top panel first and the Fill grid takes the remaining area below it. The blank
        /// items added to cboUnit and cboOutType give those lists an empty choice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcQuery = new DevExpress.XtraEditors.GroupControl();
            this.cboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtGoodsNo = new DevExpress.XtraEditors.TextEdit();
            this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboOutType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintChecked = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddBill = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditBill = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteBill = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            // 查询条件
            this.AddQuery(this.cboPeriod, "日期", 0, 0);
            this.AddQuery(this.dtStart, "从", 1, 0);
            this.AddQuery(this.dtEnd, "到", 2, 0);
            this.AddQuery(this.txtGoodsNo, "编号", 3, 0);
            this.AddQuery(this.cboType, "类别", 0, 1);
            this.AddQuery(this.cboModel, "规格", 1, 1);
            this.AddQuery(this.cboUnit, "单位", 2, 1);
            this.AddQuery(this.cboOutType, "出库类型", 3, 1);
            this.AddQuery(this.txtGoodsName, "品名", 0, 2);
            this.AddQuery(this.cboOperator, "操作员", 1, 2);
            this.cboUnit.Properties.Items.Add("");
            this.cboOutType.Properties.Items.Add("");
            this.btnQuery.Text = "查询";
            this.AddQuery(this.btnQuery, null, 2, 2);
            this.btnClear.Text = "清除";
            this.AddQuery(this.btnClear, null, 3, 2);
            this.btnPrintChecked.Text = "打印勾选";
            this.AddQuery(this.btnPrintChecked, null, 4, 0);
            this.btnHelp.Text = "帮助";
            this.AddQuery(this.btnHelp, null, 4, 2);
            this.gcQuery.Dock = DockStyle.Top;
            this.gcQuery.Name = "gcQuery";
            this.gcQuery.Text = "查询条件";
            this.gcQuery.Size = new System.Drawing.Size(900, 110);
            // 表格
            this.AddColumn(this.colSelect, "bIsVirtualRow", "选择");
            this.AddColumn(this.colDate, "日期", "日期");
            this.AddColumn(this.colBillNo, "单据编号", "单据编号");
            this.AddColumn(this.colGoodsNo, "编号", "编号");
            this.AddColumn(this.colGoodsName, "品名", "品名");
            this.AddColumn(this.colModel, "规格", "规格");
            this.AddColumn(this.colUnit, "单位", "单位");
            this.AddColumn(this.colOutType, "出库类型", "出库类型");
            this.AddColumn(this.colCount, "数量", "数量");
            this.AddColumn(this.colInPrice, "进价", "进价");
            this.AddColumn(this.colAmount, "金额", "金额");
            this.AddColumn(this.colCostPrice, "成本价", "成本价");
            this.AddColumn(this.colCostAmount, "成本金额", "成本金额");
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Name = "gridControl";
            this.gridControl.MainView = this.gridView;
            this.gridControl.ContextMenuStrip = this.popupMenu;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowFooter = true;
            // 右键菜单
            this.mnuAddBill.Text = "新增单据";
            this.mnuShowGoods.Text = "查看商品";
            this.mnuEditBill.Text = "修改单据";
            this.mnuDeleteBill.Text = "删除单据";
            this.mnuPrint.Text = "打印";
            this.mnuExport.Text = "导出";
            this.mnuHelp.Text = "帮助";
            this.popupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuAddBill, this.mnuShowGoods, this.mnuEditBill, this.mnuDeleteBill, this.mnuPrint, this.mnuExport, this.mnuHelp });
            // 事件
            this.btnQuery.Click += new EventHandler(this.OnFilter);
            this.btnClear.Click += new EventHandler(this.OnClear);
            this.btnPrintChecked.Click += new EventHandler(this.OnPrintChecked);
            this.txtGoodsNo.EditValueChanged += new EventHandler(this.OnGoodsNoChanged);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.gcQuery);
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "dlgGoodsOutDetail";
            this.Text = "出库统计";
            this.Load += new EventHandler(this.dlgGoodsOutDetail_Load);
        }

        /// <summary>
        /// nCol and nRow are cell positions in gcQuery, and buttons pass a null label. For example,
        /// btnPrintChecked goes to column 4, row 0, beside the first row of editors.
        /// </summary>
        private void AddQuery(Control ctl, string strLabel, int nCol, int nRow)
        {
            ZalneNex.Dev.DevFunc.AddQueryControl(this.gcQuery, ctl, strLabel, nCol, nRow);
        }

        /// <summary>
        /// strField names the bound data column and strCaption the header; colSelect is bound to
        /// the bIsVirtualRow field.
        /// </summary>
        private void AddColumn(DevExpress.XtraGrid.Columns.GridColumn col, string strField, string strCaption)
        {
            ZalneNex.Dev.DevFunc.AddGridColumn(this.gridView, col, strField, strCaption);
        }
    }
}
