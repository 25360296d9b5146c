using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace zalbeVo.Report
{
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            this.弹出菜单代码 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.菜单增加列表布局 = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单修改当前布局 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.菜单复制 = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单新建盘点 = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单清除查我的 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.菜单退出 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chk选项 = new DevExpress.XtraEditors.CheckEdit();
            this.txt备注 = new DevExpress.XtraEditors.TextEdit();
            this.lbl备注 = new DevExpress.XtraEditors.LabelControl();
            this.lbl提示 = new DevExpress.XtraEditors.LabelControl();
            this.lbl部门 = new DevExpress.XtraEditors.LabelControl();
            this.txt部门 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnRedress = new DevExpress.XtraEditors.SimpleButton();
            this.btnPause = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnResetCount = new DevExpress.XtraEditors.SimpleButton();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.btn清除查我的 = new DevExpress.XtraEditors.SimpleButton();
            this.btn新建盘点 = new DevExpress.XtraEditors.SimpleButton();
            this.btn退出 = new DevExpress.XtraEditors.SimpleButton();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col商品编码 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col商品名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col商品规格 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col商品类型 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col数值2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col数值1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col数值3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col数值4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col数值5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col数值6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col备注 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.cbo类型 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl类型 = new DevExpress.XtraEditors.LabelControl();
            this.txt查我的 = new DevExpress.XtraEditors.TextEdit();
            this.lbl查我的 = new DevExpress.XtraEditors.LabelControl();
            // dlgStocktaking.cs 使用的控件名
            this.checkEdit1 = this.chk选项;
            this.comboBoxEdit1 = this.cbo类型;
            this.textEdit2 = this.txt查我的;
            this.contextMenuStrip1 = this.弹出菜单代码;
            this.colcount = this.col数值2;
            this.colc = this.col数值5;
            this.colStocktaking = this.col数值3;
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp.Text = "帮助";
            this.panel1.Controls.Add(this.btnHelp);
            this.tsmiSetStocktaking = new System.Windows.Forms.ToolStripMenuItem("设置盘点数量");
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem("打印");
            this.tsmiExport = new System.Windows.Forms.ToolStripMenuItem("导出");
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem("帮助");
            System.Windows.Forms.ToolStripMenuItem tsmiImport = new System.Windows.Forms.ToolStripMenuItem("导入盘点信息");
            tsmiImport.Click += new System.EventHandler(this.uc_btnImport_Click);
            this.弹出菜单代码.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiSetStocktaking, tsmiImport, this.tsmiPrint, this.tsmiExport, this.tsmiHelp });
            this.菜单复制.Click += new System.EventHandler(this.Copy_Click);
            this.gridView1.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
            this.弹出菜单代码.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk选项.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt备注.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt部门.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo类型.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt查我的.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // 弹出菜单代码
            // 
            this.弹出菜单代码.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.菜单增加列表布局,
            this.菜单修改当前布局,
            this.toolStripSeparator1,
            this.菜单复制,
            this.菜单新建盘点,
            this.菜单清除查我的,
            this.toolStripSeparator2,
            this.菜单退出});
            this.弹出菜单代码.Name = "弹出菜单代码";
            this.弹出菜单代码.Size = new System.Drawing.Size(154, 148);
            // 
            // 菜单增加列表布局
            // 
            this.菜单增加列表布局.Name = "菜单增加列表布局";
            this.菜单增加列表布局.Size = new System.Drawing.Size(153, 22);
            this.菜单增加列表布局.Text = "增加列表布局";
            // 
            // 菜单修改当前布局
            // 
            this.菜单修改当前布局.Name = "菜单修改当前布局";
            this.菜单修改当前布局.Size = new System.Drawing.Size(153, 22);
            this.菜单修改当前布局.Text = "修改当前布局";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // 菜单复制
            // 
            this.菜单复制.Name = "菜单复制";
            this.菜单复制.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.菜单复制.Size = new System.Drawing.Size(153, 22);
            this.菜单复制.Text = "复制(&C)";
            // 
            // 菜单新建盘点
            // 
            this.菜单新建盘点.Name = "菜单新建盘点";
            this.菜单新建盘点.Size = new System.Drawing.Size(153, 22);
            this.菜单新建盘点.Text = "新建盘点单据(F3)";
            // 
            // 菜单清除查我的
            // 
            this.菜单清除查我的.Name = "菜单清除查我的";
            this.菜单清除查我的.Size = new System.Drawing.Size(153, 22);
            this.菜单清除查我的.Text = "X";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(150, 6);
            // 
            // 菜单退出
            // 
            this.菜单退出.Name = "菜单退出";
            this.菜单退出.Size = new System.Drawing.Size(153, 22);
            this.菜单退出.Text = "退出";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chk选项);
            this.groupControl1.Controls.Add(this.txt备注);
            this.groupControl1.Controls.Add(this.lbl备注);
            this.groupControl1.Controls.Add(this.lbl提示);
            this.groupControl1.Controls.Add(this.lbl部门);
            this.groupControl1.Controls.Add(this.txt部门);
            this.groupControl1.Controls.Add(this.btnRedress);
            this.groupControl1.Controls.Add(this.btnPause);
            this.groupControl1.Controls.Add(this.btnFinish);
            this.groupControl1.Controls.Add(this.btnResetCount);
            this.groupControl1.Controls.Add(this.btnStart);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(832, 90);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // chk选项
            // 
            this.chk选项.Location = new System.Drawing.Point(304, 32);
            this.chk选项.Name = "chk选项";
            this.chk选项.Properties.Caption = "选项";
            this.chk选项.Size = new System.Drawing.Size(155, 19);
            toolTipItem1.Text = "选项";
            superToolTip1.Items.Add(toolTipItem1);
            this.chk选项.SuperTip = superToolTip1;
            this.chk选项.TabIndex = 3;
            this.chk选项.CheckedChanged += new System.EventHandler(this.Filter_Click);
            // 
            // txt备注
            // 
            this.txt备注.Location = new System.Drawing.Point(65, 61);
            this.txt备注.Name = "txt备注";
            this.txt备注.Properties.MaxLength = 250;
            this.txt备注.Size = new System.Drawing.Size(394, 21);
            toolTipItem2.Text = "备注";
            superToolTip2.Items.Add(toolTipItem2);
            this.txt备注.SuperTip = superToolTip2;
            this.txt备注.TabIndex = 5;
            // 
            // lbl备注
            // 
            this.lbl备注.Location = new System.Drawing.Point(12, 64);
            this.lbl备注.Name = "lbl备注";
            this.lbl备注.Size = new System.Drawing.Size(48, 14);
            this.lbl备注.TabIndex = 4;
            this.lbl备注.Text = "备    注：";
            // 
            // lbl提示
            // 
            this.lbl提示.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl提示.Appearance.Options.UseForeColor = true;
            this.lbl提示.Location = new System.Drawing.Point(235, 35);
            this.lbl提示.Name = "lbl提示";
            this.lbl提示.Size = new System.Drawing.Size(36, 14);
            this.lbl提示.TabIndex = 2;
            this.lbl提示.Text = "提示";
            // 
            // lbl部门
            // 
            this.lbl部门.Location = new System.Drawing.Point(12, 34);
            this.lbl部门.Name = "lbl部门";
            this.lbl部门.Size = new System.Drawing.Size(48, 14);
            this.lbl部门.TabIndex = 0;
            this.lbl部门.Text = "部    门：";
            // 
            // txt部门
            // 
            this.txt部门.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt部门.Location = new System.Drawing.Point(65, 31);
            this.txt部门.Name = "txt部门";
            this.txt部门.Properties.Appearance.Options.UseTextOptions = true;
            this.txt部门.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt部门.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.txt部门.Size = new System.Drawing.Size(164, 21);
            superToolTip3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem3.Text = "部门";
            superToolTip3.Items.Add(toolTipItem3);
            this.txt部门.SuperTip = superToolTip3;
            this.txt部门.TabIndex = 1;
            this.txt部门.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BarCode_ButtonPressed);
            this.txt部门.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BarCode_KeyDown);
            // 
            // btnRedress
            // 
            this.btnRedress.Location = new System.Drawing.Point(724, 30);
            this.btnRedress.Name = "btnRedress";
            this.btnRedress.Size = new System.Drawing.Size(96, 23);
            toolTipItem4.Text = "按钮5";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnRedress.SuperTip = superToolTip4;
            this.btnRedress.TabIndex = 10;
            this.btnRedress.Text = "按钮5";
            this.btnRedress.Click += new System.EventHandler(this.cmdRedress_Click);
            // 
            // btnPause
            // 
            this.btnPause.Location = new System.Drawing.Point(612, 61);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(96, 23);
            toolTipItem5.Text = "按钮4";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnPause.SuperTip = superToolTip5;
            this.btnPause.TabIndex = 9;
            this.btnPause.Text = "按钮4";
            this.btnPause.Click += new System.EventHandler(this.uc_btnPause_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(612, 30);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(96, 23);
            toolTipItem6.Text = "按钮2";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnFinish.SuperTip = superToolTip6;
            this.btnFinish.TabIndex = 7;
            this.btnFinish.Text = "按钮2";
            this.btnFinish.Click += new System.EventHandler(this.uc_btnFinish_Click);
            // 
            // btnResetCount
            // 
            this.btnResetCount.Location = new System.Drawing.Point(497, 61);
            this.btnResetCount.Name = "btnResetCount";
            this.btnResetCount.Size = new System.Drawing.Size(96, 23);
            toolTipItem7.Text = "按钮3";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnResetCount.SuperTip = superToolTip7;
            this.btnResetCount.TabIndex = 8;
            this.btnResetCount.Text = "按钮3";
            this.btnResetCount.Click += new System.EventHandler(this.ResetCount_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(497, 30);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(96, 23);
            toolTipItem8.Text = "按钮1";
            superToolTip8.Items.Add(toolTipItem8);
            this.btnStart.SuperTip = superToolTip8;
            this.btnStart.TabIndex = 6;
            this.btnStart.Text = "按钮1";
            this.btnStart.Click += new System.EventHandler(this.uc_btnStart_Click);
            // 
            // btn清除查我的
            // 
            this.btn清除查我的.Location = new System.Drawing.Point(654, 8);
            this.btn清除查我的.Name = "btn清除查我的";
            this.btn清除查我的.Size = new System.Drawing.Size(75, 23);
            toolTipItem9.Text = "X";
            superToolTip9.Items.Add(toolTipItem9);
            this.btn清除查我的.SuperTip = superToolTip9;
            this.btn清除查我的.TabIndex = 6;
            this.btn清除查我的.Text = "X";
            this.btn清除查我的.Click += new System.EventHandler(this.ClearText_Click);
            // 
            // btn新建盘点
            // 
            this.btn新建盘点.Location = new System.Drawing.Point(556, 8);
            this.btn新建盘点.Name = "btn新建盘点";
            this.btn新建盘点.Size = new System.Drawing.Size(75, 23);
            toolTipItem10.Text = "新建盘点单据(F3)";
            superToolTip10.Items.Add(toolTipItem10);
            this.btn新建盘点.SuperTip = superToolTip10;
            this.btn新建盘点.TabIndex = 5;
            this.btn新建盘点.Text = "新建盘点单据(F3)";
            // 
            // btn退出
            // 
            this.btn退出.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn退出.Location = new System.Drawing.Point(745, 8);
            this.btn退出.Name = "btn退出";
            this.btn退出.Size = new System.Drawing.Size(75, 23);
            toolTipItem11.Text = "退出";
            superToolTip11.Items.Add(toolTipItem11);
            this.btn退出.SuperTip = superToolTip11;
            this.btn退出.TabIndex = 0;
            this.btn退出.Text = "退出";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col商品编码,
            this.col商品名称,
            this.col商品规格,
            this.col商品类型,
            this.col数值2,
            this.col数值1,
            this.col数值3,
            this.col数值4,
            this.col数值5,
            this.col数值6,
            this.col备注});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView_CellValueChanged);
            // 
            // col商品编码
            // 
            this.col商品编码.Caption = "商品编码";
            this.col商品编码.FieldName = "商品编码";
            this.col商品编码.Name = "col商品编码";
            this.col商品编码.Visible = true;
            this.col商品编码.VisibleIndex = 0;
            // 
            // col商品名称
            // 
            this.col商品名称.Caption = "名称";
            this.col商品名称.FieldName = "商品名称";
            this.col商品名称.Name = "col商品名称";
            this.col商品名称.OptionsColumn.AllowEdit = false;
            this.col商品名称.SummaryItem.DisplayFormat = "{0}";
            this.col商品名称.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.col商品名称.Visible = true;
            this.col商品名称.VisibleIndex = 1;
            this.col商品名称.Width = 130;
            // 
            // col商品规格
            // 
            this.col商品规格.Caption = "规格";
            this.col商品规格.FieldName = "规格";
            this.col商品规格.Name = "col商品规格";
            this.col商品规格.OptionsColumn.AllowEdit = false;
            this.col商品规格.Visible = true;
            this.col商品规格.VisibleIndex = 2;
            this.col商品规格.Width = 100;
            // 
            // col商品类型
            // 
            this.col商品类型.Caption = "类型";
            this.col商品类型.FieldName = "类型";
            this.col商品类型.Name = "col商品类型";
            this.col商品类型.OptionsColumn.AllowEdit = false;
            this.col商品类型.Visible = true;
            this.col商品类型.VisibleIndex = 3;
            // 
            // col数值1
            // 
            this.col数值1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col数值1.AppearanceCell.Options.UseFont = true;
            this.col数值1.AppearanceCell.Options.UseTextOptions = true;
            this.col数值1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数值1.AppearanceHeader.Options.UseTextOptions = true;
            this.col数值1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数值1.Caption = "数值1";
            this.col数值1.DisplayFormat.FormatString = "0.00";
            this.col数值1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col数值1.FieldName = "数值1";
            this.col数值1.Name = "col数值1";
            this.col数值1.OptionsColumn.AllowEdit = false;
            this.col数值1.SummaryItem.DisplayFormat = "{0:0.00}";
            this.col数值1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col数值1.Visible = true;
            this.col数值1.VisibleIndex = 5;
            this.col数值1.Width = 100;
            // 
            // col数值2
            // 
            this.col数值2.AppearanceCell.Options.UseTextOptions = true;
            this.col数值2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数值2.AppearanceHeader.Options.UseTextOptions = true;
            this.col数值2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数值2.Caption = "数值2";
            this.col数值2.DisplayFormat.FormatString = "0";
            this.col数值2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col数值2.FieldName = "数值2";
            this.col数值2.Name = "col数值2";
            this.col数值2.OptionsColumn.AllowEdit = false;
            this.col数值2.Visible = true;
            this.col数值2.VisibleIndex = 4;
            this.col数值2.Width = 100;
            // 
            // col数值3
            // 
            this.col数值3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col数值3.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.col数值3.AppearanceCell.Options.UseFont = true;
            this.col数值3.AppearanceCell.Options.UseForeColor = true;
            this.col数值3.AppearanceCell.Options.UseTextOptions = true;
            this.col数值3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数值3.AppearanceHeader.Options.UseTextOptions = true;
            this.col数值3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数值3.Caption = "数值3";
            this.col数值3.DisplayFormat.FormatString = "0.00";
            this.col数值3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col数值3.FieldName = "数值3";
            this.col数值3.Name = "col数值3";
            this.col数值3.SummaryItem.DisplayFormat = "{0:0.00}";
            this.col数值3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col数值3.Visible = true;
            this.col数值3.VisibleIndex = 6;
            this.col数值3.Width = 100;
            // 
            // col数值4
            // 
            this.col数值4.AppearanceCell.Options.UseTextOptions = true;
            this.col数值4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数值4.AppearanceHeader.Options.UseTextOptions = true;
            this.col数值4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数值4.Caption = "数值4";
            this.col数值4.DisplayFormat.FormatString = "0.00";
            this.col数值4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col数值4.FieldName = "数值4";
            this.col数值4.Name = "col数值4";
            this.col数值4.OptionsColumn.AllowEdit = false;
            this.col数值4.SummaryItem.DisplayFormat = "{0:0.00}";
            this.col数值4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col数值4.Visible = true;
            this.col数值4.VisibleIndex = 7;
            this.col数值4.Width = 100;
            // 
            // col数值5
            // 
            this.col数值5.AppearanceCell.Options.UseTextOptions = true;
            this.col数值5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数值5.AppearanceHeader.Options.UseTextOptions = true;
            this.col数值5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数值5.Caption = "数值5";
            this.col数值5.DisplayFormat.FormatString = "0";
            this.col数值5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col数值5.FieldName = "数值5";
            this.col数值5.Name = "col数值5";
            this.col数值5.OptionsColumn.AllowEdit = false;
            this.col数值5.Visible = true;
            this.col数值5.VisibleIndex = 8;
            // 
            // col数值6
            // 
            this.col数值6.AppearanceCell.Options.UseTextOptions = true;
            this.col数值6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数值6.AppearanceHeader.Options.UseTextOptions = true;
            this.col数值6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数值6.Caption = "数值6";
            this.col数值6.DisplayFormat.FormatString = "0";
            this.col数值6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col数值6.FieldName = "数值6";
            this.col数值6.Name = "col数值6";
            this.col数值6.OptionsColumn.AllowEdit = false;
            this.col数值6.SummaryItem.DisplayFormat = "{0:0}";
            this.col数值6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col数值6.Visible = true;
            this.col数值6.VisibleIndex = 9;
            this.col数值6.Width = 90;
            // 
            // col备注
            // 
            this.col备注.Caption = "备注";
            this.col备注.FieldName = "备注";
            this.col备注.Name = "col备注";
            this.col备注.Visible = true;
            this.col备注.VisibleIndex = 10;
            this.col备注.Width = 200;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.弹出菜单代码;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 90);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(832, 366);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbo类型);
            this.panel1.Controls.Add(this.lbl类型);
            this.panel1.Controls.Add(this.txt查我的);
            this.panel1.Controls.Add(this.lbl查我的);
            this.panel1.Controls.Add(this.btn退出);
            this.panel1.Controls.Add(this.btn新建盘点);
            this.panel1.Controls.Add(this.btn清除查我的);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 456);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(832, 39);
            this.panel1.TabIndex = 2;
            // 
            // cbo类型
            // 
            this.cbo类型.EnterMoveNextControl = true;
            this.cbo类型.Location = new System.Drawing.Point(343, 10);
            this.cbo类型.Name = "cbo类型";
            this.cbo类型.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo类型.Properties.DropDownRows = 20;
            this.cbo类型.Size = new System.Drawing.Size(104, 21);
            toolTipItem12.Text = "类型";
            superToolTip12.Items.Add(toolTipItem12);
            this.cbo类型.SuperTip = superToolTip12;
            this.cbo类型.TabIndex = 4;
            this.cbo类型.EditValueChanged += new System.EventHandler(this.Filter_Click);
            // 
            // lbl类型
            // 
            this.lbl类型.Location = new System.Drawing.Point(277, 13);
            this.lbl类型.Name = "lbl类型";
            this.lbl类型.Size = new System.Drawing.Size(60, 14);
            this.lbl类型.TabIndex = 3;
            this.lbl类型.Text = "类型：";
            // 
            // txt查我的
            // 
            this.txt查我的.EnterMoveNextControl = true;
            this.txt查我的.Location = new System.Drawing.Point(51, 10);
            this.txt查我的.Name = "txt查我的";
            this.txt查我的.Properties.NullText = "查我";
            this.txt查我的.Size = new System.Drawing.Size(216, 21);
            toolTipItem13.Text = "查我";
            superToolTip13.Items.Add(toolTipItem13);
            this.txt查我的.SuperTip = superToolTip13;
            this.txt查我的.TabIndex = 1;
            this.txt查我的.EditValueChanged += new System.EventHandler(this.Filter_Click);
            // 
            // lbl查我的
            // 
            this.lbl查我的.Location = new System.Drawing.Point(9, 13);
            this.lbl查我的.Name = "lbl查我的";
            this.lbl查我的.Size = new System.Drawing.Size(36, 14);
            this.lbl查我的.TabIndex = 0;
            this.lbl查我的.Text = "查我";
            // 
            // dlgStocktaking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 495);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panel1);
            this.Name = "dlgStocktaking";
            this.Text = "示例进销存-12盘点单(CYVETO-12PDD)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgStocktaking_FormClosing);
            this.Load += new System.EventHandler(this.dlgStocktaking_Load);
            this.弹出菜单代码.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk选项.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt备注.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt部门.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo类型.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt查我的.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn col商品编码;
        private DevExpress.XtraGrid.Columns.GridColumn col商品名称;
        private DevExpress.XtraGrid.Columns.GridColumn col商品规格;
        private DevExpress.XtraGrid.Columns.GridColumn col商品类型;
        private DevExpress.XtraGrid.Columns.GridColumn col数值1;
        private DevExpress.XtraGrid.Columns.GridColumn col数值2;
        private DevExpress.XtraGrid.Columns.GridColumn col数值3;
        private DevExpress.XtraGrid.Columns.GridColumn col数值4;
        private DevExpress.XtraGrid.Columns.GridColumn col数值5;
        private DevExpress.XtraGrid.Columns.GridColumn col数值6;
        private DevExpress.XtraGrid.Columns.GridColumn col备注;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chk选项;
        private DevExpress.XtraEditors.TextEdit txt备注;
        private DevExpress.XtraEditors.LabelControl lbl备注;
        private DevExpress.XtraEditors.LabelControl lbl提示;
        private DevExpress.XtraEditors.ButtonEdit txt部门;
        public DevExpress.XtraEditors.LabelControl lbl部门;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnResetCount;
        private DevExpress.XtraEditors.SimpleButton btnPause;
        private DevExpress.XtraEditors.SimpleButton btnRedress;
        public DevExpress.XtraEditors.ComboBoxEdit cbo类型;
        public DevExpress.XtraEditors.LabelControl lbl类型;
        private DevExpress.XtraEditors.TextEdit txt查我的;
        private DevExpress.XtraEditors.SimpleButton btn退出;
        private DevExpress.XtraEditors.LabelControl lbl查我的;
        private DevExpress.XtraEditors.SimpleButton btn清除查我的;
        private DevExpress.XtraEditors.SimpleButton btn新建盘点;
        private System.Windows.Forms.ContextMenuStrip 弹出菜单代码;
        private System.Windows.Forms.ToolStripMenuItem 菜单增加列表布局;
        private System.Windows.Forms.ToolStripMenuItem 菜单修改当前布局;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 菜单复制;
        private System.Windows.Forms.ToolStripMenuItem 菜单新建盘点;
        private System.Windows.Forms.ToolStripMenuItem 菜单清除查我的;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 菜单退出;

    }
}
