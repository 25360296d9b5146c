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
        private System.ComponentModel.IContainer components = null;
        private bool DqVT3fdrcq = false;
        private DevExpress.XtraEditors.GroupControl gcQuery;
        private DevExpress.XtraEditors.ComboBoxEdit yIoTMKwLsn;
        private DevExpress.XtraEditors.DateEdit HFlTSj0pF1;
        private DevExpress.XtraEditors.DateEdit Pr0T1YyWK4;
        private DevExpress.XtraEditors.TextEdit YIYJwvdD70;
        private DevExpress.XtraEditors.ComboBoxEdit o76Jpb8pwa;
        private DevExpress.XtraEditors.ComboBoxEdit OmfJ45TJNN;
        private DevExpress.XtraEditors.ComboBoxEdit yLKTTINOce;
        private DevExpress.XtraEditors.ComboBoxEdit odNJmne6Du;
        private DevExpress.XtraEditors.ComboBoxEdit rBVJxOGejq;
        private DevExpress.XtraEditors.TextEdit C73TBJx8ss;
        private DevExpress.XtraEditors.SimpleButton J9oToY3qLy;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnPrintChecked;
        private DevExpress.XtraEditors.SimpleButton hSxJzsCGLM;
        private System.Windows.Forms.ToolStripMenuItem a83TgwlOCi;
        private DevExpress.XtraGrid.GridControl YNBJc1miHA;
        private DevExpress.XtraGrid.Views.Grid.GridView vgtJkWCY9o;
        private DevExpress.XtraGrid.Columns.GridColumn S7bTI0rC30;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn MVTJN4pRcQ;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colOutType;
        private DevExpress.XtraGrid.Columns.GridColumn Bi0Jr9lwp6;
        private DevExpress.XtraGrid.Columns.GridColumn ix2JOZ9pQl;
        private DevExpress.XtraGrid.Columns.GridColumn rZLJYslLyK;
        private DevExpress.XtraGrid.Columns.GridColumn ORUTLsluk0;
        private DevExpress.XtraGrid.Columns.GridColumn OjOTjym9wq;
        private System.Windows.Forms.ContextMenuStrip kENTajZ6OB;
        private System.Windows.Forms.ToolStripMenuItem UFeTbesYJR;
        private System.Windows.Forms.ToolStripMenuItem irgTvLGbfK;
        private System.Windows.Forms.ToolStripMenuItem dfeTHVjvEv;
        private System.Windows.Forms.ToolStripMenuItem Q67TGLvgNF;
        private System.Windows.Forms.ToolStripMenuItem uGXTnLRUNm;
        private System.Windows.Forms.ToolStripMenuItem NiRTCcNglQ;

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
            this.yIoTMKwLsn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.HFlTSj0pF1 = new DevExpress.XtraEditors.DateEdit();
            this.Pr0T1YyWK4 = new DevExpress.XtraEditors.DateEdit();
            this.YIYJwvdD70 = new DevExpress.XtraEditors.TextEdit();
            this.o76Jpb8pwa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OmfJ45TJNN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.yLKTTINOce = new DevExpress.XtraEditors.ComboBoxEdit();
            this.odNJmne6Du = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rBVJxOGejq = new DevExpress.XtraEditors.ComboBoxEdit();
            this.C73TBJx8ss = new DevExpress.XtraEditors.TextEdit();
            this.J9oToY3qLy = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintChecked = new DevExpress.XtraEditors.SimpleButton();
            this.hSxJzsCGLM = new DevExpress.XtraEditors.SimpleButton();
            this.a83TgwlOCi = new System.Windows.Forms.ToolStripMenuItem();
            this.YNBJc1miHA = new DevExpress.XtraGrid.GridControl();
            this.vgtJkWCY9o = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.S7bTI0rC30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MVTJN4pRcQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Bi0Jr9lwp6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ix2JOZ9pQl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rZLJYslLyK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORUTLsluk0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OjOTjym9wq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kENTajZ6OB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.UFeTbesYJR = new System.Windows.Forms.ToolStripMenuItem();
            this.irgTvLGbfK = new System.Windows.Forms.ToolStripMenuItem();
            this.dfeTHVjvEv = new System.Windows.Forms.ToolStripMenuItem();
            this.Q67TGLvgNF = new System.Windows.Forms.ToolStripMenuItem();
            this.uGXTnLRUNm = new System.Windows.Forms.ToolStripMenuItem();
            this.NiRTCcNglQ = new System.Windows.Forms.ToolStripMenuItem();
            // 查询条件
            this.AddQuery(this.yIoTMKwLsn, "日期", 0, 0);
            this.AddQuery(this.HFlTSj0pF1, "从", 1, 0);
            this.AddQuery(this.Pr0T1YyWK4, "到", 2, 0);
            this.AddQuery(this.YIYJwvdD70, "编号", 3, 0);
            this.AddQuery(this.o76Jpb8pwa, "类别", 0, 1);
            this.AddQuery(this.OmfJ45TJNN, "规格", 1, 1);
            this.AddQuery(this.yLKTTINOce, "单位", 2, 1);
            this.AddQuery(this.odNJmne6Du, "出库类型", 3, 1);
            this.AddQuery(this.C73TBJx8ss, "品名", 0, 2);
            this.AddQuery(this.rBVJxOGejq, "操作员", 1, 2);
            this.yLKTTINOce.Properties.Items.Add("");
            this.odNJmne6Du.Properties.Items.Add("");
            this.J9oToY3qLy.Text = "查询";
            this.AddQuery(this.J9oToY3qLy, null, 2, 2);
            this.btnClear.Text = "清除";
            this.AddQuery(this.btnClear, null, 3, 2);
            this.btnPrintChecked.Text = "打印勾选";
            this.AddQuery(this.btnPrintChecked, null, 4, 0);
            this.hSxJzsCGLM.Text = "帮助";
            this.AddQuery(this.hSxJzsCGLM, null, 4, 2);
            this.gcQuery.Dock = DockStyle.Top;
            this.gcQuery.Name = "gcQuery";
            this.gcQuery.Text = "查询条件";
            this.gcQuery.Size = new System.Drawing.Size(900, 110);
            // 表格
            this.AddColumn(this.S7bTI0rC30, "bIsVirtualRow", "选择");
            this.AddColumn(this.colDate, "日期", "日期");
            this.AddColumn(this.colBillNo, "单据编号", "单据编号");
            this.AddColumn(this.colGoodsNo, "编号", "编号");
            this.AddColumn(this.MVTJN4pRcQ, "品名", "品名");
            this.AddColumn(this.colModel, "规格", "规格");
            this.AddColumn(this.colUnit, "单位", "单位");
            this.AddColumn(this.colOutType, "出库类型", "出库类型");
            this.AddColumn(this.Bi0Jr9lwp6, "数量", "数量");
            this.AddColumn(this.ix2JOZ9pQl, "进价", "进价");
            this.AddColumn(this.rZLJYslLyK, "金额", "金额");
            this.AddColumn(this.ORUTLsluk0, "成本价", "成本价");
            this.AddColumn(this.OjOTjym9wq, "成本金额", "成本金额");
            this.YNBJc1miHA.Dock = DockStyle.Fill;
            this.YNBJc1miHA.Name = "YNBJc1miHA";
            this.YNBJc1miHA.MainView = this.vgtJkWCY9o;
            this.YNBJc1miHA.ContextMenuStrip = this.kENTajZ6OB;
            this.YNBJc1miHA.ViewCollection.Add(this.vgtJkWCY9o);
            this.vgtJkWCY9o.GridControl = this.YNBJc1miHA;
            this.vgtJkWCY9o.Name = "vgtJkWCY9o";
            this.vgtJkWCY9o.OptionsSelection.MultiSelect = true;
            this.vgtJkWCY9o.OptionsView.ShowFooter = true;
            // 右键菜单
            this.UFeTbesYJR.Text = "新增单据";
            this.irgTvLGbfK.Text = "查看商品";
            this.dfeTHVjvEv.Text = "修改单据";
            this.Q67TGLvgNF.Text = "删除单据";
            this.uGXTnLRUNm.Text = "打印";
            this.NiRTCcNglQ.Text = "导出";
            this.a83TgwlOCi.Text = "帮助";
            this.kENTajZ6OB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.UFeTbesYJR, this.irgTvLGbfK, this.dfeTHVjvEv, this.Q67TGLvgNF, this.uGXTnLRUNm, this.NiRTCcNglQ, this.a83TgwlOCi });
            // 事件
            this.J9oToY3qLy.Click += new EventHandler(this.OnFilter);
            this.btnClear.Click += new EventHandler(this.OnFormLoad);
            this.btnPrintChecked.Click += new EventHandler(this.OnPrintChecked);
            this.YIYJwvdD70.EditValueChanged += new EventHandler(this.OnButtonClick);
            this.Controls.Add(this.YNBJc1miHA);
            this.Controls.Add(this.gcQuery);
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "dlgGoodsOutDetail";
            this.Text = "出库统计";
            this.Load += new EventHandler(this.dlgGoodsOutDetail_Load);
        }

        private void AddQuery(Control ctl, string strLabel, int nCol, int nRow)
        {
            ZalneNex.Dev.DevFunc.AddQueryControl(this.gcQuery, ctl, strLabel, nCol, nRow);
        }

        private void AddColumn(DevExpress.XtraGrid.Columns.GridColumn col, string strField, string strCaption)
        {
            ZalneNex.Dev.DevFunc.AddGridColumn(this.vgtJkWCY9o, col, strField, strCaption);
        }
    }
}
