using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;
using zalbeVo.Data;

namespace zalbeVo.Report
{
    /// <summary>
    /// Designer part of dlgGoodsInList (its designer file was missing): creates the controls dlgGoodsInList.cs
    /// declares and reads the goods-in lines.
    /// </summary>
    public partial class dlgGoodsInList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        private DevExpress.XtraEditors.LabelControl lblDateType;
        private System.Windows.Forms.ToolStripMenuItem miBillCopy;
        private System.Windows.Forms.ToolStripMenuItem miAdd;
        private System.Windows.Forms.ToolStripMenuItem miEdit;
        private System.Windows.Forms.ToolStripMenuItem miDel;
        private System.Windows.Forms.ToolStripMenuItem miToPrint;
        private System.Windows.Forms.ToolStripMenuItem miToExcel;
        private bool bRefresh = true;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dt1 = new DevExpress.XtraEditors.DateEdit();
            this.dt2 = new DevExpress.XtraEditors.DateEdit();
            this.cboGoodsType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtGoodsNo = new DevExpress.XtraEditors.TextEdit();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.cboSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboStorages = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkFaHuiRequest = new DevExpress.XtraEditors.CheckEdit();
            this.chkPIHuiRequest = new DevExpress.XtraEditors.CheckEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.gcQuery = new DevExpress.XtraEditors.GroupControl();
            this.gcInList = new DevExpress.XtraGrid.GridControl();
            this.gvInList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.lblDateType = new DevExpress.XtraEditors.LabelControl();
            this.lblB = new DevExpress.XtraEditors.LabelControl();
            this.lblE = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsCodeClick = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsName = new DevExpress.XtraEditors.LabelControl();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.lblStorage = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSaleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRealNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBoxNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSubNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGoodsCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRealCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCostMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.miBillCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.miBillCopy.Text = "复制单据";
            this.contextMenuStrip1.Items.Add(this.miBillCopy);
            this.miAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.miAdd.Text = "添加";
            this.contextMenuStrip1.Items.Add(this.miAdd);
            this.miEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.miEdit.Text = "修改";
            this.contextMenuStrip1.Items.Add(this.miEdit);
            this.miDel = new System.Windows.Forms.ToolStripMenuItem();
            this.miDel.Text = "删除";
            this.contextMenuStrip1.Items.Add(this.miDel);
            this.miToPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.miToPrint.Text = "打印";
            this.contextMenuStrip1.Items.Add(this.miToPrint);
            this.miToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.miToExcel.Text = "导出Excel";
            this.contextMenuStrip1.Items.Add(this.miToExcel);
            this.lblDateType = new DevExpress.XtraEditors.LabelControl();
            this.lblDateType.Location = new System.Drawing.Point(10, 28);
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Text = "日期";
            this.gcQuery.Controls.Add(this.lblDateType);
            this.cboDateType.Location = new System.Drawing.Point(60, 25);
            this.cboDateType.Name = "cboDateType";
            this.cboDateType.Size = new System.Drawing.Size(130, 20);
            this.cboDateType.TabIndex = 0;
            this.gcQuery.Controls.Add(this.cboDateType);
            this.lblB = new DevExpress.XtraEditors.LabelControl();
            this.lblB.Location = new System.Drawing.Point(210, 28);
            this.lblB.Name = "lblB";
            this.lblB.Text = "从";
            this.gcQuery.Controls.Add(this.lblB);
            this.dt1.Location = new System.Drawing.Point(260, 25);
            this.dt1.Name = "dt1";
            this.dt1.Size = new System.Drawing.Size(130, 20);
            this.dt1.TabIndex = 1;
            this.gcQuery.Controls.Add(this.dt1);
            this.lblE = new DevExpress.XtraEditors.LabelControl();
            this.lblE.Location = new System.Drawing.Point(410, 28);
            this.lblE.Name = "lblE";
            this.lblE.Text = "到";
            this.gcQuery.Controls.Add(this.lblE);
            this.dt2.Location = new System.Drawing.Point(460, 25);
            this.dt2.Name = "dt2";
            this.dt2.Size = new System.Drawing.Size(130, 20);
            this.dt2.TabIndex = 2;
            this.gcQuery.Controls.Add(this.dt2);
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsType.Location = new System.Drawing.Point(610, 28);
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.Text = "类型";
            this.gcQuery.Controls.Add(this.lblGoodsType);
            this.cboGoodsType.Location = new System.Drawing.Point(660, 25);
            this.cboGoodsType.Name = "cboGoodsType";
            this.cboGoodsType.Size = new System.Drawing.Size(130, 20);
            this.cboGoodsType.TabIndex = 3;
            this.gcQuery.Controls.Add(this.cboGoodsType);
            this.lblGoodsCodeClick = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsCodeClick.Location = new System.Drawing.Point(10, 56);
            this.lblGoodsCodeClick.Name = "lblGoodsCodeClick";
            this.lblGoodsCodeClick.Text = "编号";
            this.gcQuery.Controls.Add(this.lblGoodsCodeClick);
            this.txtGoodsNo.Location = new System.Drawing.Point(60, 53);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Size = new System.Drawing.Size(130, 20);
            this.txtGoodsNo.TabIndex = 4;
            this.gcQuery.Controls.Add(this.txtGoodsNo);
            this.lblGoodsName = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsName.Location = new System.Drawing.Point(210, 56);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Text = "品名";
            this.gcQuery.Controls.Add(this.lblGoodsName);
            this.txtGoodsName.Location = new System.Drawing.Point(260, 53);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(130, 20);
            this.txtGoodsName.TabIndex = 5;
            this.gcQuery.Controls.Add(this.txtGoodsName);
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.lblSupplier.Location = new System.Drawing.Point(410, 56);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Text = "供应商";
            this.gcQuery.Controls.Add(this.lblSupplier);
            this.cboSupplier.Location = new System.Drawing.Point(460, 53);
            this.cboSupplier.Name = "cboSupplier";
            this.cboSupplier.Size = new System.Drawing.Size(130, 20);
            this.cboSupplier.TabIndex = 6;
            this.gcQuery.Controls.Add(this.cboSupplier);
            this.lblStorage = new DevExpress.XtraEditors.LabelControl();
            this.lblStorage.Location = new System.Drawing.Point(610, 56);
            this.lblStorage.Name = "lblStorage";
            this.lblStorage.Text = "仓库";
            this.gcQuery.Controls.Add(this.lblStorage);
            this.cboStorages.Location = new System.Drawing.Point(660, 53);
            this.cboStorages.Name = "cboStorages";
            this.cboStorages.Size = new System.Drawing.Size(130, 20);
            this.cboStorages.TabIndex = 7;
            this.gcQuery.Controls.Add(this.cboStorages);
            this.chkFaHuiRequest.Location = new System.Drawing.Point(10, 81);
            this.chkFaHuiRequest.Name = "chkFaHuiRequest";
            this.chkFaHuiRequest.Size = new System.Drawing.Size(130, 20);
            this.chkFaHuiRequest.TabIndex = 8;
            this.gcQuery.Controls.Add(this.chkFaHuiRequest);
            this.chkPIHuiRequest.Location = new System.Drawing.Point(210, 81);
            this.chkPIHuiRequest.Name = "chkPIHuiRequest";
            this.chkPIHuiRequest.Size = new System.Drawing.Size(130, 20);
            this.chkPIHuiRequest.TabIndex = 9;
            this.gcQuery.Controls.Add(this.chkPIHuiRequest);
            this.btnSearch.Location = new System.Drawing.Point(410, 81);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(130, 20);
            this.btnSearch.TabIndex = 10;
            this.gcQuery.Controls.Add(this.btnSearch);
            this.btnClear.Location = new System.Drawing.Point(610, 81);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(130, 20);
            this.btnClear.TabIndex = 11;
            this.gcQuery.Controls.Add(this.btnClear);
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp.Location = new System.Drawing.Point(760, 81);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 20);
            this.btnHelp.Text = "帮助";
            this.gcQuery.Controls.Add(this.btnHelp);
            this.商品进货统计表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品进货统计表ToolStripMenuItem.Text = "商品进货统计表";
            this.gcGoodsNo.FieldName = "goods_no";
            this.gcGoodsNo.Caption = "编号";
            this.gcGoodsNo.Name = "gcGoodsNo";
            this.gcGoodsNo.Visible = true;
            this.gcGoodsNo.VisibleIndex = 0;
            this.gvInList.Columns.Add(this.gcGoodsNo);
            this.gcGoodsName.FieldName = "goods_name";
            this.gcGoodsName.Caption = "品名";
            this.gcGoodsName.Name = "gcGoodsName";
            this.gcGoodsName.Visible = true;
            this.gcGoodsName.VisibleIndex = 1;
            this.gvInList.Columns.Add(this.gcGoodsName);
            this.gcModel.FieldName = "model";
            this.gcModel.Caption = "规格";
            this.gcModel.Name = "gcModel";
            this.gcModel.Visible = true;
            this.gcModel.VisibleIndex = 2;
            this.gvInList.Columns.Add(this.gcModel);
            this.gcUnit.FieldName = "unit";
            this.gcUnit.Caption = "单位";
            this.gcUnit.Name = "gcUnit";
            this.gcUnit.Visible = true;
            this.gcUnit.VisibleIndex = 3;
            this.gvInList.Columns.Add(this.gcUnit);
            this.gcSaleType.FieldName = "bill_type";
            this.gcSaleType.Caption = "类型";
            this.gcSaleType.Name = "gcSaleType";
            this.gcSaleType.Visible = true;
            this.gcSaleType.VisibleIndex = 4;
            this.gvInList.Columns.Add(this.gcSaleType);
            this.gcRealNum.FieldName = "num";
            this.gcRealNum.Caption = "数量";
            this.gcRealNum.Name = "gcRealNum";
            this.gcRealNum.Visible = true;
            this.gcRealNum.VisibleIndex = 5;
            this.gvInList.Columns.Add(this.gcRealNum);
            this.gcBoxNum.FieldName = "bill_no";
            this.gcBoxNum.Caption = "单号";
            this.gcBoxNum.Name = "gcBoxNum";
            this.gcBoxNum.Visible = true;
            this.gcBoxNum.VisibleIndex = 6;
            this.gvInList.Columns.Add(this.gcBoxNum);
            this.gcPrice.FieldName = "price";
            this.gcPrice.Caption = "进价";
            this.gcPrice.Name = "gcPrice";
            this.gcPrice.Visible = true;
            this.gcPrice.VisibleIndex = 7;
            this.gvInList.Columns.Add(this.gcPrice);
            this.gcSubNum.FieldName = "money";
            this.gcSubNum.Caption = "金额";
            this.gcSubNum.Name = "gcSubNum";
            this.gcSubNum.Visible = true;
            this.gcSubNum.VisibleIndex = 8;
            this.gvInList.Columns.Add(this.gcSubNum);
            this.gcGoodsCost.FieldName = "goods_cost";
            this.gcGoodsCost.Caption = "成本";
            this.gcGoodsCost.Name = "gcGoodsCost";
            this.gcGoodsCost.Visible = true;
            this.gcGoodsCost.VisibleIndex = 9;
            this.gvInList.Columns.Add(this.gcGoodsCost);
            this.gcRealCost.FieldName = "real_cost";
            this.gcRealCost.Caption = "实际成本";
            this.gcRealCost.Name = "gcRealCost";
            this.gcRealCost.Visible = true;
            this.gcRealCost.VisibleIndex = 10;
            this.gvInList.Columns.Add(this.gcRealCost);
            this.gcCostMoney.FieldName = "cost_money";
            this.gcCostMoney.Caption = "成本金额";
            this.gcCostMoney.Name = "gcCostMoney";
            this.gcCostMoney.Visible = true;
            this.gcCostMoney.VisibleIndex = 11;
            this.gvInList.Columns.Add(this.gcCostMoney);
            this.chkFaHuiRequest.Properties.Caption = "已付清";
            this.chkPIHuiRequest.Properties.Caption = "未付清";
            this.chkFaHuiRequest.Checked = true;
            this.chkPIHuiRequest.Checked = true;
            this.btnSearch.Text = "查询";
            this.btnClear.Text = "清除";
            this.gcQuery.Dock = DockStyle.Top;
            this.gcQuery.Name = "gcQuery";
            this.gcQuery.Size = new System.Drawing.Size(820, 110);
            this.gcInList.Dock = DockStyle.Fill;
            this.gcInList.MainView = this.gvInList;
            this.gcInList.Name = "gcInList";
            this.gcInList.ContextMenuStrip = this.contextMenuStrip1;
            this.gcInList.ViewCollection.Add(this.gvInList);
            this.gvInList.GridControl = this.gcInList;
            this.gvInList.Name = "gvInList";
            this.btnSearch.Click += new EventHandler(this.OnFilter);
            this.btnClear.Click += new EventHandler(this.ResetFilter);
            this.txtGoodsNo.EditValueChanged += new EventHandler(this.OnFilter);
            this.txtGoodsName.EditValueChanged += new EventHandler(this.OnFilter);
            this.cboSupplier.EditValueChanged += new EventHandler(this.OnFilter);
            this.cboGoodsType.SelectedIndexChanged += new EventHandler(this.OnFilter);
            this.chkFaHuiRequest.CheckedChanged += new EventHandler(this.FirstCheck_CheckedChanged);
            this.chkPIHuiRequest.CheckedChanged += new EventHandler(this.SecondCheck_CheckedChanged);
            this.Controls.Add(this.gcInList);
            this.Controls.Add(this.gcQuery);
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.Name = "dlgGoodsInList";
            this.Text = "入库统计";
            this.Load += new EventHandler(this.dlgGoodsInList_Load);
        }

        private static void SetSumColumn(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }

        /// <summary>
        /// 日期条件：strWhere 加上 dtBegin～dtEnd 之间的入库日期。
        /// </summary>
        private static string dt1GetWhere(string strWhere, DateEdit dtBegin, DateEdit dtEnd)
        {
            return strWhere + " and date(in_date) between date('" + ((DateTime)dtBegin.EditValue).ToString("yyyy-MM-dd") + "') and date('" + ((DateTime)dtEnd.EditValue).ToString("yyyy-MM-dd") + "')";
        }

        /// <summary>
        /// 入库单明细行（入库单 Goods_In，明细 Goods_In_Detail，商品 Goods），列名按本窗口的过滤条件。
        /// </summary>
        private static DataTable ReadGoodsInList(string strWhere)
        {
            string strSQL = "select * from (select h.ID as ID, h.单据类型 as GoodsInType, h.日期 as in_date, h.单据编号 as bill_no, " +
                "g.编号 as goods_no, g.品名 as goods_name, g.规格 as model, g.单位 as unit, d.数量 as num, d.单价 as price, d.金额 as money, " +
                "g.进价 as goods_cost, d.单价 as real_cost, d.金额 as cost_money, h.SupplierName as supplier_name, " +
                "case when h.单据类型 = 2 then '退货' else '进货' end as bill_type, case when h.尚欠 > 0 then 0 else 1 end as is_paid, " +
                "'' as storage_name, 'I' as goods_in from Goods_In h join Goods_In_Detail d on d.I_ID = h.ID and ifnull(d.删除, '0') <> '1' " +
                "left join Goods g on g.GoodsID = d.ItemID) t";
            if (strWhere != "")
                strSQL += " where " + strWhere;
            return DataMgr.Instance.ExecuteForTable(strSQL + " order by in_date desc");
        }
    }
}
