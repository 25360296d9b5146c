using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace zalbeVo.Report
{
    public partial class dlgRecPayStat
    {
        private IContainer components = null;
        private PanelControl panelTop;
        private LabelControl lblCustomer;
        private GridLookUpEdit keXrwGHFC9;
        private LabelControl lblSupplier;
        private GridLookUpEdit ivFrxWfyfa;
        private ComboBoxEdit kWBrhXwqKe;
        private DateEdit QbprKugrsw;
        private DateEdit oFOr8saVXd;
        private CheckedComboBoxEdit IDWrWoQxrO;
        private ComboBoxEdit njJrdgWaEX;
        private ComboBoxEdit JuQrp2QTWw;
        private TextEdit tq6rE0GI9E;
        private SimpleButton btnFilter;
        private SimpleButton btnRefresh;
        private SimpleButton btnReset;
        private SimpleButton AgjrJfmMKy;
        private SimpleButton Sf5r37cDjc;
        private GridControl Ichr7c2DfM;
        private GridView Nrarq3Rb49;
        private GridColumn colType;
        private GridColumn colBillNo;
        private GridColumn colDate;
        private GridColumn g2crk0Qd9s;
        private GridColumn h8IrmcvMeA;
        private GridColumn colMoney;
        private GridColumn colBalance;
        private GridColumn colMemo;
        private ContextMenuStrip B3wrL9ypO4;
        private ToolStripMenuItem pHorM84jl3;
        private ToolStripMenuItem q36rc38cBP;
        private ToolStripMenuItem BRCrjf9G8F;
        private ToolStripMenuItem c1nr1axAhD;
        private ToolStripMenuItem KLLrZaoldK;
        private ToolStripMenuItem hVhrf2V5NS;
        private ToolStripMenuItem lcirOaoyO9;
        private bool qj56RvNfX0;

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
            this.components = new Container();
            this.panelTop = new PanelControl();
            this.lblCustomer = new LabelControl();
            this.keXrwGHFC9 = new GridLookUpEdit();
            this.lblSupplier = new LabelControl();
            this.ivFrxWfyfa = new GridLookUpEdit();
            this.kWBrhXwqKe = new ComboBoxEdit();
            this.QbprKugrsw = new DateEdit();
            this.oFOr8saVXd = new DateEdit();
            this.IDWrWoQxrO = new CheckedComboBoxEdit();
            this.njJrdgWaEX = new ComboBoxEdit();
            this.JuQrp2QTWw = new ComboBoxEdit();
            this.tq6rE0GI9E = new TextEdit();
            this.btnFilter = new SimpleButton();
            this.btnRefresh = new SimpleButton();
            this.btnReset = new SimpleButton();
            this.AgjrJfmMKy = new SimpleButton();
            this.Sf5r37cDjc = new SimpleButton();
            this.Ichr7c2DfM = new GridControl();
            this.Nrarq3Rb49 = new GridView();
            this.colType = new GridColumn();
            this.colBillNo = new GridColumn();
            this.colDate = new GridColumn();
            this.g2crk0Qd9s = new GridColumn();
            this.h8IrmcvMeA = new GridColumn();
            this.colMoney = new GridColumn();
            this.colBalance = new GridColumn();
            this.colMemo = new GridColumn();
            this.B3wrL9ypO4 = new ContextMenuStrip(this.components);
            this.pHorM84jl3 = new ToolStripMenuItem();
            this.q36rc38cBP = new ToolStripMenuItem();
            this.BRCrjf9G8F = new ToolStripMenuItem();
            this.c1nr1axAhD = new ToolStripMenuItem();
            this.KLLrZaoldK = new ToolStripMenuItem();
            this.hVhrf2V5NS = new ToolStripMenuItem();
            this.lcirOaoyO9 = new ToolStripMenuItem();
            ((ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((ISupportInitialize)(this.Ichr7c2DfM)).BeginInit();
            ((ISupportInitialize)(this.Nrarq3Rb49)).BeginInit();
            this.B3wrL9ypO4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblCustomer);
            this.panelTop.Controls.Add(this.keXrwGHFC9);
            this.panelTop.Controls.Add(this.lblSupplier);
            this.panelTop.Controls.Add(this.ivFrxWfyfa);
            this.panelTop.Controls.Add(this.kWBrhXwqKe);
            this.panelTop.Controls.Add(this.QbprKugrsw);
            this.panelTop.Controls.Add(this.oFOr8saVXd);
            this.panelTop.Controls.Add(this.IDWrWoQxrO);
            this.panelTop.Controls.Add(this.njJrdgWaEX);
            this.panelTop.Controls.Add(this.JuQrp2QTWw);
            this.panelTop.Controls.Add(this.tq6rE0GI9E);
            this.panelTop.Controls.Add(this.btnFilter);
            this.panelTop.Controls.Add(this.btnRefresh);
            this.panelTop.Controls.Add(this.btnReset);
            this.panelTop.Controls.Add(this.AgjrJfmMKy);
            this.panelTop.Controls.Add(this.Sf5r37cDjc);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 70);
            this.panelTop.TabIndex = 0;
            this.lblCustomer.Location = new System.Drawing.Point(8, 10);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Text = "客户";
            this.keXrwGHFC9.Location = new System.Drawing.Point(45, 7);
            this.keXrwGHFC9.Name = "keXrwGHFC9";
            this.keXrwGHFC9.Size = new System.Drawing.Size(150, 20);
            this.keXrwGHFC9.TabIndex = 1;
            this.lblSupplier.Location = new System.Drawing.Point(205, 10);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Text = "供应商";
            this.ivFrxWfyfa.Location = new System.Drawing.Point(250, 7);
            this.ivFrxWfyfa.Name = "ivFrxWfyfa";
            this.ivFrxWfyfa.Size = new System.Drawing.Size(150, 20);
            this.ivFrxWfyfa.TabIndex = 2;
            this.kWBrhXwqKe.Location = new System.Drawing.Point(410, 7);
            this.kWBrhXwqKe.Name = "kWBrhXwqKe";
            this.kWBrhXwqKe.Size = new System.Drawing.Size(80, 20);
            this.kWBrhXwqKe.TabIndex = 3;
            this.QbprKugrsw.Location = new System.Drawing.Point(495, 7);
            this.QbprKugrsw.Name = "QbprKugrsw";
            this.QbprKugrsw.Size = new System.Drawing.Size(100, 20);
            this.QbprKugrsw.TabIndex = 4;
            this.oFOr8saVXd.Location = new System.Drawing.Point(600, 7);
            this.oFOr8saVXd.Name = "oFOr8saVXd";
            this.oFOr8saVXd.Size = new System.Drawing.Size(100, 20);
            this.oFOr8saVXd.TabIndex = 5;
            this.IDWrWoQxrO.Location = new System.Drawing.Point(8, 38);
            this.IDWrWoQxrO.Name = "IDWrWoQxrO";
            this.IDWrWoQxrO.Size = new System.Drawing.Size(187, 20);
            this.IDWrWoQxrO.TabIndex = 6;
            this.njJrdgWaEX.Location = new System.Drawing.Point(205, 38);
            this.njJrdgWaEX.Name = "njJrdgWaEX";
            this.njJrdgWaEX.Size = new System.Drawing.Size(90, 20);
            this.njJrdgWaEX.TabIndex = 7;
            this.JuQrp2QTWw.Location = new System.Drawing.Point(300, 38);
            this.JuQrp2QTWw.Name = "JuQrp2QTWw";
            this.JuQrp2QTWw.Size = new System.Drawing.Size(100, 20);
            this.JuQrp2QTWw.TabIndex = 8;
            this.tq6rE0GI9E.Location = new System.Drawing.Point(410, 38);
            this.tq6rE0GI9E.Name = "tq6rE0GI9E";
            this.tq6rE0GI9E.Size = new System.Drawing.Size(185, 20);
            this.tq6rE0GI9E.TabIndex = 9;
            this.btnFilter.Location = new System.Drawing.Point(600, 36);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(60, 24);
            this.btnFilter.TabIndex = 10;
            this.btnFilter.Text = "过滤";
            this.btnRefresh.Location = new System.Drawing.Point(665, 36);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(60, 24);
            this.btnRefresh.TabIndex = 11;
            this.btnRefresh.Text = "查询";
            this.btnReset.Location = new System.Drawing.Point(730, 36);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(60, 24);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "重置";
            this.AgjrJfmMKy.Location = new System.Drawing.Point(795, 36);
            this.AgjrJfmMKy.Name = "AgjrJfmMKy";
            this.AgjrJfmMKy.Size = new System.Drawing.Size(45, 24);
            this.AgjrJfmMKy.TabIndex = 13;
            this.AgjrJfmMKy.Text = "帮助";
            this.Sf5r37cDjc.Location = new System.Drawing.Point(845, 36);
            this.Sf5r37cDjc.Name = "Sf5r37cDjc";
            this.Sf5r37cDjc.Size = new System.Drawing.Size(45, 24);
            this.Sf5r37cDjc.TabIndex = 14;
            this.Sf5r37cDjc.Text = "说明";
            // 
            // Ichr7c2DfM
            // 
            this.Ichr7c2DfM.ContextMenuStrip = this.B3wrL9ypO4;
            this.Ichr7c2DfM.Dock = DockStyle.Fill;
            this.Ichr7c2DfM.MainView = this.Nrarq3Rb49;
            this.Ichr7c2DfM.Name = "Ichr7c2DfM";
            this.Ichr7c2DfM.TabIndex = 1;
            this.Ichr7c2DfM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Nrarq3Rb49});
            // 
            // Nrarq3Rb49
            // 
            this.Nrarq3Rb49.Columns.AddRange(new GridColumn[] {
            this.colType,
            this.colBillNo,
            this.colDate,
            this.g2crk0Qd9s,
            this.h8IrmcvMeA,
            this.colMoney,
            this.colBalance,
            this.colMemo});
            this.Nrarq3Rb49.GridControl = this.Ichr7c2DfM;
            this.Nrarq3Rb49.Name = "Nrarq3Rb49";
            this.Nrarq3Rb49.OptionsSelection.MultiSelect = true;
            this.Nrarq3Rb49.OptionsView.ShowGroupPanel = false;
            this.colType.Caption = "类型";
            this.colType.FieldName = "类型";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            this.colBillNo.Caption = "单据编号";
            this.colBillNo.FieldName = "单据编号";
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 1;
            this.colDate.Caption = "制单日期";
            this.colDate.FieldName = "制单日期";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 2;
            this.g2crk0Qd9s.Caption = "客户";
            this.g2crk0Qd9s.FieldName = "客户";
            this.g2crk0Qd9s.Visible = true;
            this.g2crk0Qd9s.VisibleIndex = 3;
            this.h8IrmcvMeA.Caption = "供应商";
            this.h8IrmcvMeA.FieldName = "供应商";
            this.h8IrmcvMeA.Visible = true;
            this.h8IrmcvMeA.VisibleIndex = 4;
            this.colMoney.Caption = "金额";
            this.colMoney.FieldName = "金额记录";
            this.colMoney.Visible = true;
            this.colMoney.VisibleIndex = 5;
            this.colBalance.Caption = "余额";
            this.colBalance.FieldName = "金额余额";
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 6;
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "备注";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 7;
            // 
            // B3wrL9ypO4
            // 
            this.B3wrL9ypO4.Items.AddRange(new ToolStripItem[] {
            this.pHorM84jl3,
            this.q36rc38cBP,
            this.BRCrjf9G8F,
            this.c1nr1axAhD,
            this.KLLrZaoldK,
            this.hVhrf2V5NS,
            this.lcirOaoyO9});
            this.B3wrL9ypO4.Name = "B3wrL9ypO4";
            this.pHorM84jl3.Name = "pHorM84jl3";
            this.pHorM84jl3.Text = "查看单据";
            this.q36rc38cBP.Name = "q36rc38cBP";
            this.q36rc38cBP.Text = "标记对账";
            this.BRCrjf9G8F.Name = "BRCrjf9G8F";
            this.BRCrjf9G8F.Text = "取消对账";
            this.c1nr1axAhD.Name = "c1nr1axAhD";
            this.c1nr1axAhD.Text = "删除";
            this.KLLrZaoldK.Name = "KLLrZaoldK";
            this.KLLrZaoldK.Text = "打印";
            this.hVhrf2V5NS.Name = "hVhrf2V5NS";
            this.hVhrf2V5NS.Text = "导出";
            this.lcirOaoyO9.Name = "lcirOaoyO9";
            this.lcirOaoyO9.Text = "列设置";
            // 
            // dlgRecPayStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Ichr7c2DfM);
            this.Controls.Add(this.panelTop);
            this.Name = "dlgRecPayStat";
            this.Text = "往来对账";
            ((ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((ISupportInitialize)(this.Ichr7c2DfM)).EndInit();
            ((ISupportInitialize)(this.Nrarq3Rb49)).EndInit();
            this.B3wrL9ypO4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wires the form's handlers and fills the period box.
        /// </summary>
        private void InitEventHandlers()
        {
            this.Load += new EventHandler(this.dlgRecPayStat_Load);
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            this.InitDateFilter();
        }

        /// <summary>
        /// Running balance down the rows: each named column of a row is the previous row's value
        /// plus the row's 金额记录; the first (opening) row keeps its own value.
        /// </summary>
        private static void CalcBalance(DataTable dt, string[] columns)
        {
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                double money = Convert.ToDouble(ZalneNex.PublicFunc.IsNull(dt.Rows[i]["金额记录"], 0d));
                foreach (string col in columns)
                {
                    dt.Rows[i][col] = Convert.ToDouble(ZalneNex.PublicFunc.IsNull(dt.Rows[i - 1][col], 0d)) + money;
                }
            }
        }
    }
}
