using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev;

namespace zalbeVo.Report
{
    /// <summary>
    /// dlgSettlementList 的界面部分。
    /// </summary>
    public partial class dlgSettlementList
    {
        private ToolStripMenuItem menuOpenSale;

        private string GetDateCondition(DateEdit dtBegin, DateEdit dtEnd)
        {
            return "jssj " + DevDateEdit.FormatBetweenDate(dtBegin, dtEnd);
        }

        private void RefreshData(DateTime dt1, DateTime dt2)
        {
            SetDateRange(dt1, dt2);
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new GroupControl();
            this.lblOperator = new LabelControl();
            this.cbOperator = new ComboBoxEdit();
            this.lblGoodsNo = new LabelControl();
            this.txtGoodsNo = new TextEdit();
            this.cbDateRange = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.dtStart = new DateEdit();
            this.labelControl2 = new LabelControl();
            this.dtEnd = new DateEdit();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton5 = new SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.popDetail = new ContextMenuStrip(this.components);
            this.menuNewSettlement = new ToolStripMenuItem();
            this.menuViewSettlement = new ToolStripMenuItem();
            this.menuDelete = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.menuExportExcel = new ToolStripMenuItem();
            this.menuPrint = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.menuHelp = new ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // 查询条件
            // 
            this.lblOperator.Location = new System.Drawing.Point(10, 12);
            this.lblOperator.Text = "收银员:";
            this.cbOperator.Location = new System.Drawing.Point(60, 9);
            this.cbOperator.Size = new System.Drawing.Size(100, 21);
            this.lblGoodsNo.Location = new System.Drawing.Point(170, 12);
            this.lblGoodsNo.Text = "编码:";
            this.lblGoodsNo.Visible = false;
            this.txtGoodsNo.Location = new System.Drawing.Point(210, 9);
            this.txtGoodsNo.Size = new System.Drawing.Size(10, 21);
            this.txtGoodsNo.Visible = false;
            this.cbDateRange.Location = new System.Drawing.Point(170, 9);
            this.cbDateRange.Size = new System.Drawing.Size(100, 21);
            this.labelControl1.Location = new System.Drawing.Point(280, 12);
            this.labelControl1.Text = "从:";
            this.dtStart.Location = new System.Drawing.Point(300, 9);
            this.dtStart.Size = new System.Drawing.Size(100, 21);
            this.labelControl2.Location = new System.Drawing.Point(410, 12);
            this.labelControl2.Text = "到:";
            this.dtEnd.Location = new System.Drawing.Point(430, 9);
            this.dtEnd.Size = new System.Drawing.Size(100, 21);
            this.simpleButton1.Location = new System.Drawing.Point(540, 8);
            this.simpleButton1.Size = new System.Drawing.Size(60, 23);
            this.simpleButton1.Text = "查询";
            this.simpleButton1.Click += new EventHandler(this.OnFilterClick);
            this.simpleButton2.Location = new System.Drawing.Point(605, 8);
            this.simpleButton2.Size = new System.Drawing.Size(60, 23);
            this.simpleButton2.Text = "重置";
            this.simpleButton2.Click += new EventHandler(this.OnResetClick);
            this.simpleButton5.Location = new System.Drawing.Point(670, 8);
            this.simpleButton5.Size = new System.Drawing.Size(60, 23);
            this.simpleButton5.Text = "帮助";
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Height = 40;
            this.groupControl1.Controls.AddRange(new Control[] { this.lblOperator, this.cbOperator, this.lblGoodsNo, this.txtGoodsNo, this.cbDateRange, this.labelControl1, this.dtStart, this.labelControl2, this.dtEnd, this.simpleButton1, this.simpleButton2, this.simpleButton5 });
            // 
            // 弹出菜单
            // 
            this.menuNewSettlement.Text = "新建交班结算";
            this.menuViewSettlement.Text = "查看交班结算";
            this.menuDelete.Text = "删除";
            this.menuExportExcel.Text = "导出";
            this.menuPrint.Text = "打印";
            this.menuHelp.Text = "帮助";
            this.popDetail.Items.AddRange(new ToolStripItem[] { this.menuNewSettlement, this.menuViewSettlement, this.menuDelete, this.toolStripSeparator1, this.menuExportExcel, this.menuPrint, this.toolStripSeparator2, this.menuHelp });
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ContextMenuStrip = this.popDetail;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.bandedGridView1 });
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsSelection.MultiSelect = true;
            // 
            // menuOpenSale
            // 
            this.menuOpenSale = new ToolStripMenuItem("打开单品销售");
            this.popDetail.Items.Insert(0, this.menuOpenSale);
            // 
            // dlgSettlementList
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "dlgSettlementList";
            this.Text = "交班统计";
            this.Load += new EventHandler(this.dlgSettlementList_Load);
            this.ResumeLayout(false);
        }
    }
}
