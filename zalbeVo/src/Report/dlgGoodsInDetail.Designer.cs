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
        private bool EoDiRq6iQu = false;
        private DevExpress.XtraEditors.GroupControl gcQuery;
        private DevExpress.XtraEditors.ComboBoxEdit qGpxXGaoKK;
        private DevExpress.XtraEditors.DateEdit lkjxhvUDgg;
        private DevExpress.XtraEditors.DateEdit ueexWFHIcE;
        private DevExpress.XtraEditors.TextEdit SSixMvEhLf;
        private DevExpress.XtraEditors.ComboBoxEdit oNMxTBQWwC;
        private DevExpress.XtraEditors.ComboBoxEdit C8kxAVLaiR;
        private DevExpress.XtraEditors.ComboBoxEdit BJ4xBDcF90;
        private DevExpress.XtraEditors.ComboBoxEdit VdBxjHvxb2;
        private DevExpress.XtraEditors.TextEdit zVaxuRauqP;
        private DevExpress.XtraEditors.ComboBoxEdit O00x2sUIxs;
        private DevExpress.XtraEditors.SimpleButton scgx5eBJnZ;
        private DevExpress.XtraEditors.SimpleButton Cancelbtn;
        private DevExpress.XtraEditors.SimpleButton hE1x7SI57K;
        private System.Windows.Forms.ToolStripMenuItem j7vxmvimvl;
        private DevExpress.XtraGrid.GridControl GCnxespx64;
        private DevExpress.XtraGrid.Views.Grid.GridView n7oxIbrSSs;
        private DevExpress.XtraGrid.Columns.GridColumn TDexHjsmSA;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn JHUxVYty9x;
        private DevExpress.XtraGrid.Columns.GridColumn MV7xCScRZG;
        private DevExpress.XtraGrid.Columns.GridColumn DnvxD1hFe2;
        private DevExpress.XtraGrid.Columns.GridColumn ifFx9pmkmX;
        private DevExpress.XtraGrid.Columns.GridColumn CB3xz5YW1k;
        private System.Windows.Forms.ContextMenuStrip aa4x6ECrhU;
        private System.Windows.Forms.ToolStripMenuItem ULVxOR75IZ;
        private System.Windows.Forms.ToolStripMenuItem VQxxYZ8Oxy;
        private System.Windows.Forms.ToolStripMenuItem wN6xp7o0NL;
        private System.Windows.Forms.ToolStripMenuItem qYtxEhlbtO;
        private System.Windows.Forms.ToolStripMenuItem yC5xNPDUsj;
        private System.Windows.Forms.ToolStripMenuItem ehCxcF84e5;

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
            this.qGpxXGaoKK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkjxhvUDgg = new DevExpress.XtraEditors.DateEdit();
            this.ueexWFHIcE = new DevExpress.XtraEditors.DateEdit();
            this.SSixMvEhLf = new DevExpress.XtraEditors.TextEdit();
            this.oNMxTBQWwC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.C8kxAVLaiR = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BJ4xBDcF90 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.VdBxjHvxb2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.zVaxuRauqP = new DevExpress.XtraEditors.TextEdit();
            this.O00x2sUIxs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.scgx5eBJnZ = new DevExpress.XtraEditors.SimpleButton();
            this.Cancelbtn = new DevExpress.XtraEditors.SimpleButton();
            this.hE1x7SI57K = new DevExpress.XtraEditors.SimpleButton();
            this.j7vxmvimvl = new System.Windows.Forms.ToolStripMenuItem();
            this.GCnxespx64 = new DevExpress.XtraGrid.GridControl();
            this.n7oxIbrSSs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TDexHjsmSA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.JHUxVYty9x = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV7xCScRZG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DnvxD1hFe2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ifFx9pmkmX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CB3xz5YW1k = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aa4x6ECrhU = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ULVxOR75IZ = new System.Windows.Forms.ToolStripMenuItem();
            this.VQxxYZ8Oxy = new System.Windows.Forms.ToolStripMenuItem();
            this.wN6xp7o0NL = new System.Windows.Forms.ToolStripMenuItem();
            this.qYtxEhlbtO = new System.Windows.Forms.ToolStripMenuItem();
            this.yC5xNPDUsj = new System.Windows.Forms.ToolStripMenuItem();
            this.ehCxcF84e5 = new System.Windows.Forms.ToolStripMenuItem();
            // 查询条件
            this.AddQuery(this.qGpxXGaoKK, "日期", 0, 0);
            this.AddQuery(this.lkjxhvUDgg, "从", 1, 0);
            this.AddQuery(this.ueexWFHIcE, "到", 2, 0);
            this.AddQuery(this.SSixMvEhLf, "编号", 3, 0);
            this.AddQuery(this.oNMxTBQWwC, "类别", 0, 1);
            this.AddQuery(this.C8kxAVLaiR, "规格", 1, 1);
            this.AddQuery(this.O00x2sUIxs, "单位", 2, 1);
            this.AddQuery(this.BJ4xBDcF90, "供货商", 3, 1);
            this.AddQuery(this.zVaxuRauqP, "品名", 0, 2);
            this.AddQuery(this.VdBxjHvxb2, "操作员", 1, 2);
            this.scgx5eBJnZ.Text = "查询";
            this.AddQuery(this.scgx5eBJnZ, null, 2, 2);
            this.Cancelbtn.Text = "清除";
            this.AddQuery(this.Cancelbtn, null, 3, 2);
            this.hE1x7SI57K.Text = "帮助";
            this.AddQuery(this.hE1x7SI57K, null, 4, 2);
            this.gcQuery.Dock = DockStyle.Top;
            this.gcQuery.Name = "gcQuery";
            this.gcQuery.Text = "查询条件";
            this.gcQuery.Size = new System.Drawing.Size(900, 110);
            // 表格
            this.AddColumn(this.TDexHjsmSA, "日期", "日期");
            this.AddColumn(this.colBillNo, "单据编号", "单据编号");
            this.AddColumn(this.colGoodsNo, "编号", "编号");
            this.AddColumn(this.colGoodsName, "品名", "品名");
            this.AddColumn(this.colModel, "规格", "规格");
            this.AddColumn(this.colUnit, "单位", "单位");
            this.AddColumn(this.colSupplier, "供货商", "供货商");
            this.AddColumn(this.JHUxVYty9x, "数量", "数量");
            this.AddColumn(this.MV7xCScRZG, "进价", "进价");
            this.AddColumn(this.DnvxD1hFe2, "金额", "金额");
            this.AddColumn(this.ifFx9pmkmX, "成本价", "成本价");
            this.AddColumn(this.CB3xz5YW1k, "成本金额", "成本金额");
            this.GCnxespx64.Dock = DockStyle.Fill;
            this.GCnxespx64.Name = "GCnxespx64";
            this.GCnxespx64.MainView = this.n7oxIbrSSs;
            this.GCnxespx64.ContextMenuStrip = this.aa4x6ECrhU;
            this.GCnxespx64.ViewCollection.Add(this.n7oxIbrSSs);
            this.n7oxIbrSSs.GridControl = this.GCnxespx64;
            this.n7oxIbrSSs.Name = "n7oxIbrSSs";
            this.n7oxIbrSSs.OptionsSelection.MultiSelect = true;
            this.n7oxIbrSSs.OptionsView.ShowFooter = true;
            // 右键菜单
            this.ULVxOR75IZ.Text = "新增单据";
            this.VQxxYZ8Oxy.Text = "查看调价记录";
            this.wN6xp7o0NL.Text = "修改单据";
            this.qYtxEhlbtO.Text = "删除单据";
            this.yC5xNPDUsj.Text = "打印";
            this.ehCxcF84e5.Text = "导出";
            this.j7vxmvimvl.Text = "帮助";
            this.aa4x6ECrhU.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ULVxOR75IZ, this.VQxxYZ8Oxy, this.wN6xp7o0NL, this.qYtxEhlbtO, this.yC5xNPDUsj, this.ehCxcF84e5, this.j7vxmvimvl });
            // 事件
            this.scgx5eBJnZ.Click += new EventHandler(this.Okbtn_Click);
            this.Cancelbtn.Click += new EventHandler(this.Cancelbtn_Click);
            this.Controls.Add(this.GCnxespx64);
            this.Controls.Add(this.gcQuery);
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "dlgGoodsInDetail";
            this.Text = "入库明细";
            this.Load += new EventHandler(this.XyStockOutSearch_Load);
        }

        private void AddQuery(Control ctl, string strLabel, int nCol, int nRow)
        {
            ZalneNex.Dev.DevFunc.AddQueryControl(this.gcQuery, ctl, strLabel, nCol, nRow);
        }

        private void AddColumn(DevExpress.XtraGrid.Columns.GridColumn col, string strField, string strCaption)
        {
            ZalneNex.Dev.DevFunc.AddGridColumn(this.n7oxIbrSSs, col, strField, strCaption);
        }
    }
}
