using System;
using System.Windows.Forms;
using ZalneNex.Interface;

namespace zalbeVo.Report
{
    /// <summary>
    /// Designer part of dlgGoodsInDetail (its designer file was missing): the controls dlgGoodsInDetail.Query/.Actions.cs use,
    /// in a plain layout, with the handlers those pieces define.
    /// </summary>
    public partial class dlgGoodsInDetail : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        private System.ComponentModel.IContainer components = null;
        private bool m_bLoaded = false;
        private DevExpress.XtraEditors.GroupControl gcQuery;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTimeType;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.TextEdit txtGoodsNo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbModel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSupplier;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOperator;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUnit;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colInPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCostAmount;
        private System.Windows.Forms.ContextMenuStrip popupMenu;
        private System.Windows.Forms.ToolStripMenuItem 新增单据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看调价记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改单据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除单据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcQuery = new DevExpress.XtraEditors.GroupControl();
            this.cmbTimeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtGoodsNo = new DevExpress.XtraEditors.TextEdit();
            this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新增单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看调价记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            // 查询条件
            this.AddQuery(this.cmbTimeType, "日期", 0, 0);
            this.AddQuery(this.dtStart, "从", 1, 0);
            this.AddQuery(this.dtEnd, "到", 2, 0);
            this.AddQuery(this.txtGoodsNo, "编号", 3, 0);
            this.AddQuery(this.cmbType, "类别", 0, 1);
            this.AddQuery(this.cmbModel, "规格", 1, 1);
            this.AddQuery(this.cmbUnit, "单位", 2, 1);
            this.AddQuery(this.cmbSupplier, "供货商", 3, 1);
            this.AddQuery(this.txtGoodsName, "品名", 0, 2);
            this.AddQuery(this.cmbOperator, "操作员", 1, 2);
            this.btnQuery.Text = "查询";
            this.AddQuery(this.btnQuery, null, 2, 2);
            this.btnClear.Text = "清除";
            this.AddQuery(this.btnClear, null, 3, 2);
            this.btnHelp.Text = "帮助";
            this.AddQuery(this.btnHelp, null, 4, 2);
            this.gcQuery.Dock = DockStyle.Top;
            this.gcQuery.Name = "gcQuery";
            this.gcQuery.Text = "查询条件";
            this.gcQuery.Size = new System.Drawing.Size(900, 110);
            // 表格
            this.AddColumn(this.colDate, "日期", "日期");
            this.AddColumn(this.colBillNo, "单据编号", "单据编号");
            this.AddColumn(this.colGoodsNo, "编号", "编号");
            this.AddColumn(this.colGoodsName, "品名", "品名");
            this.AddColumn(this.colModel, "规格", "规格");
            this.AddColumn(this.colUnit, "单位", "单位");
            this.AddColumn(this.colSupplier, "供货商", "供货商");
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
            this.新增单据ToolStripMenuItem.Text = "新增单据";
            this.查看调价记录ToolStripMenuItem.Text = "查看调价记录";
            this.修改单据ToolStripMenuItem.Text = "修改单据";
            this.删除单据ToolStripMenuItem.Text = "删除单据";
            this.printToolStripMenuItem.Text = "打印";
            this.exportToolStripMenuItem.Text = "导出";
            this.helpToolStripMenuItem.Text = "帮助";
            this.popupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.新增单据ToolStripMenuItem, this.查看调价记录ToolStripMenuItem, this.修改单据ToolStripMenuItem, this.删除单据ToolStripMenuItem, this.printToolStripMenuItem, this.exportToolStripMenuItem, this.helpToolStripMenuItem });
            // 事件
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.gcQuery);
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "dlgGoodsInDetail";
            this.Text = "入库明细";
            this.Load += new EventHandler(this.dlgGoodsInDetail_Load);
        }

        private void AddQuery(Control ctl, string strLabel, int nCol, int nRow)
        {
            ZalneNex.Dev.DevFunc.AddQueryControl(this.gcQuery, ctl, strLabel, nCol, nRow);
        }

        private void AddColumn(DevExpress.XtraGrid.Columns.GridColumn col, string strField, string strCaption)
        {
            ZalneNex.Dev.DevFunc.AddGridColumn(this.gridView, col, strField, strCaption);
        }
    }
}
