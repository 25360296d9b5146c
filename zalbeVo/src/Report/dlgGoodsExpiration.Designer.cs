namespace zalbeVo.Report
{
    partial class dlgGoodsExpiration
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.m_lvPackageNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lvComName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label_Fav5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lvPackageSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lvRemainingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkUseExpiration = new DevExpress.XtraEditors.CheckEdit();
            this.calcEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.m_cRemainingData = new DevExpress.XtraEditors.CheckEdit();
            this.calcEdit2 = new DevExpress.XtraEditors.CalcEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnColumnConfig = new DevExpress.XtraEditors.SimpleButton();
            this.m_rgGoodsCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_GoodsCategory = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Gooduid = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Goodsname = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.cMuCellarid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lvExpirationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gcGoodsPart = new DevExpress.XtraGrid.GridControl();
            this.popupMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.export_toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.配置列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_gvGoodsPart = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.m_lvProdHomePlace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lvGoodsNumInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label_Fav7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lvLastIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lvExtra = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseExpiration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cRemainingData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgGoodsCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Gooduid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Goodsname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcGoodsPart)).BeginInit();
            this.popupMenu1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvGoodsPart)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lvPackageNum
            // 
            this.m_lvPackageNum.Caption = "批号";
            this.m_lvPackageNum.FieldName = "批号";
            this.m_lvPackageNum.Name = "m_lvPackageNum";
            this.m_lvPackageNum.Visible = true;
            this.m_lvPackageNum.VisibleIndex = 2;
            this.m_lvPackageNum.Width = 100;
            // 
            // m_lvComName
            // 
            this.m_lvComName.Caption = "生产厂家";
            this.m_lvComName.FieldName = "cComname";
            this.m_lvComName.Name = "m_lvComName";
            this.m_lvComName.SummaryItem.DisplayFormat = "{0}";
            this.m_lvComName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.m_lvComName.Visible = true;
            this.m_lvComName.VisibleIndex = 1;
            this.m_lvComName.Width = 100;
            // 
            // label_Fav5
            // 
            this.label_Fav5.AppearanceCell.Options.UseTextOptions = true;
            this.label_Fav5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Fav5.AppearanceHeader.Options.UseTextOptions = true;
            this.label_Fav5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Fav5.Caption = "备用字段5";
            this.label_Fav5.FieldName = "备用字段5";
            this.label_Fav5.Name = "label_Fav5";
            this.label_Fav5.Visible = true;
            this.label_Fav5.VisibleIndex = 7;
            // 
            // m_lvPackageSpec
            // 
            this.m_lvPackageSpec.Caption = "规格";
            this.m_lvPackageSpec.FieldName = "规格";
            this.m_lvPackageSpec.Name = "m_lvPackageSpec";
            this.m_lvPackageSpec.Visible = true;
            this.m_lvPackageSpec.VisibleIndex = 3;
            // 
            // m_lvRemainingDate
            // 
            this.m_lvRemainingDate.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.m_lvRemainingDate.AppearanceCell.Options.UseFont = true;
            this.m_lvRemainingDate.AppearanceCell.Options.UseTextOptions = true;
            this.m_lvRemainingDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_lvRemainingDate.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.m_lvRemainingDate.AppearanceHeader.Options.UseFont = true;
            this.m_lvRemainingDate.AppearanceHeader.Options.UseTextOptions = true;
            this.m_lvRemainingDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_lvRemainingDate.Caption = "剩余天数";
            this.m_lvRemainingDate.FieldName = "剩余天数";
            this.m_lvRemainingDate.Name = "m_lvRemainingDate";
            this.m_lvRemainingDate.Visible = true;
            this.m_lvRemainingDate.VisibleIndex = 9;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkUseExpiration);
            this.groupControl1.Controls.Add(this.calcEdit1);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.m_cRemainingData);
            this.groupControl1.Controls.Add(this.calcEdit2);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnPrint);
            this.groupControl1.Controls.Add(this.btnColumnConfig);
            this.groupControl1.Controls.Add(this.m_rgGoodsCategory);
            this.groupControl1.Controls.Add(this.lbl_GoodsCategory);
            this.groupControl1.Controls.Add(this.lbl_Gooduid);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.lbl_Goodsname);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 350);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 82);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "";
            // 
            // chkUseExpiration
            // 
            this.chkUseExpiration.Location = new System.Drawing.Point(598, 57);
            this.chkUseExpiration.Name = "chkUseExpiration";
            this.chkUseExpiration.Properties.Caption = "有效期告警";
            this.chkUseExpiration.Size = new System.Drawing.Size(75, 19);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.chkUseExpiration.SuperTip = superToolTip1;
            this.chkUseExpiration.TabIndex = 8;
            this.chkUseExpiration.CheckedChanged += new System.EventHandler(this.FilterChanged);
            // 
            // calcEdit1
            // 
            this.calcEdit1.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.calcEdit1.EnterMoveNextControl = true;
            this.calcEdit1.Location = new System.Drawing.Point(210, 57);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit1.Properties.Precision = 0;
            this.calcEdit1.Size = new System.Drawing.Size(61, 21);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.calcEdit1.SuperTip = superToolTip2;
            this.calcEdit1.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(277, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "~";
            // 
            // m_cRemainingData
            // 
            this.m_cRemainingData.EditValue = true;
            this.m_cRemainingData.Location = new System.Drawing.Point(51, 58);
            this.m_cRemainingData.Name = "m_cRemainingData";
            this.m_cRemainingData.Properties.Caption = "显示剩余天数";
            this.m_cRemainingData.Size = new System.Drawing.Size(153, 19);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.m_cRemainingData.SuperTip = superToolTip3;
            this.m_cRemainingData.TabIndex = 12;
            this.m_cRemainingData.TabStop = false;
            this.m_cRemainingData.CheckedChanged += new System.EventHandler(this.m_cRemainingData_CheckedChanged);
            // 
            // calcEdit2
            // 
            this.calcEdit2.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.calcEdit2.Location = new System.Drawing.Point(600, 29);
            this.calcEdit2.Name = "calcEdit2";
            this.calcEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit2.Properties.Precision = 0;
            this.calcEdit2.Size = new System.Drawing.Size(61, 21);
            this.calcEdit2.TabIndex = 7;
            this.calcEdit2.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(797, 28);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnExport.SuperTip = superToolTip4;
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.pExportBl_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(704, 28);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnPrint.SuperTip = superToolTip5;
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.pViewBl_Click);
            // 
            // btnColumnConfig
            // 
            this.btnColumnConfig.Image = global::zalbeVo.Properties.Resources.ColumnConfig;
            this.btnColumnConfig.Location = new System.Drawing.Point(897, 28);
            this.btnColumnConfig.Name = "btnColumnConfig";
            this.btnColumnConfig.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnColumnConfig.SuperTip = superToolTip6;
            this.btnColumnConfig.TabIndex = 11;
            this.btnColumnConfig.Text = "配置列";
            // 
            // m_rgGoodsCategory
            // 
            this.m_rgGoodsCategory.EnterMoveNextControl = true;
            this.m_rgGoodsCategory.Location = new System.Drawing.Point(53, 29);
            this.m_rgGoodsCategory.Name = "m_rgGoodsCategory";
            this.m_rgGoodsCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_rgGoodsCategory.Properties.DropDownRows = 20;
            this.m_rgGoodsCategory.Size = new System.Drawing.Size(106, 21);
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.m_rgGoodsCategory.SuperTip = superToolTip7;
            this.m_rgGoodsCategory.TabIndex = 1;
            this.m_rgGoodsCategory.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // lbl_GoodsCategory
            // 
            this.lbl_GoodsCategory.Location = new System.Drawing.Point(11, 32);
            this.lbl_GoodsCategory.Name = "lbl_GoodsCategory";
            this.lbl_GoodsCategory.Size = new System.Drawing.Size(36, 14);
            this.lbl_GoodsCategory.TabIndex = 0;
            this.lbl_GoodsCategory.Text = "货品类别";
            // 
            // lbl_Gooduid
            // 
            this.lbl_Gooduid.EnterMoveNextControl = true;
            this.lbl_Gooduid.Location = new System.Drawing.Point(417, 29);
            this.lbl_Gooduid.Name = "lbl_Gooduid";
            this.lbl_Gooduid.Properties.NullText = "";
            this.lbl_Gooduid.Size = new System.Drawing.Size(111, 21);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.lbl_Gooduid.SuperTip = superToolTip8;
            this.lbl_Gooduid.TabIndex = 5;
            this.lbl_Gooduid.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(534, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "有效期剩余";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(375, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "货品号:";
            // 
            // lbl_Goodsname
            // 
            this.lbl_Goodsname.EnterMoveNextControl = true;
            this.lbl_Goodsname.Location = new System.Drawing.Point(253, 29);
            this.lbl_Goodsname.Name = "lbl_Goodsname";
            this.lbl_Goodsname.Size = new System.Drawing.Size(112, 21);
            toolTipItem9.Text = "";
            superToolTip9.Items.Add(toolTipItem9);
            this.lbl_Goodsname.SuperTip = superToolTip9;
            this.lbl_Goodsname.TabIndex = 3;
            this.lbl_Goodsname.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(170, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "货品名:";
            // 
            // cMuCellarid
            // 
            this.cMuCellarid.Caption = "cMuCellarid";
            this.cMuCellarid.FieldName = "cMuCellarid";
            this.cMuCellarid.Name = "cMuCellarid";
            this.cMuCellarid.Visible = true;
            this.cMuCellarid.VisibleIndex = 0;
            // 
            // m_lvExpirationDate
            // 
            this.m_lvExpirationDate.AppearanceCell.Options.UseTextOptions = true;
            this.m_lvExpirationDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_lvExpirationDate.AppearanceHeader.Options.UseTextOptions = true;
            this.m_lvExpirationDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_lvExpirationDate.Caption = "有效期至";
            this.m_lvExpirationDate.FieldName = "有效期至";
            this.m_lvExpirationDate.Name = "m_lvExpirationDate";
            this.m_lvExpirationDate.Visible = true;
            this.m_lvExpirationDate.VisibleIndex = 6;
            // 
            // m_gcGoodsPart
            // 
            this.m_gcGoodsPart.ContextMenuStrip = this.popupMenu1;
            this.m_gcGoodsPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_gcGoodsPart.Location = new System.Drawing.Point(0, 0);
            this.m_gcGoodsPart.MainView = this.m_gvGoodsPart;
            this.m_gcGoodsPart.Name = "m_gcGoodsPart";
            this.m_gcGoodsPart.Size = new System.Drawing.Size(984, 350);
            this.m_gcGoodsPart.TabIndex = 0;
            this.m_gcGoodsPart.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvGoodsPart});
            // 
            // popupMenu1
            // 
            this.popupMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.preToolStripMenuItem,
            this.export_toolStripMenuItem2,
            this.toolStripSeparator1,
            this.配置列ToolStripMenuItem});
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Size = new System.Drawing.Size(154, 98);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.copyToolStripMenuItem.Text = "复制";
            // 
            // preToolStripMenuItem
            // 
            this.preToolStripMenuItem.Name = "preToolStripMenuItem";
            this.preToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.preToolStripMenuItem.Text = "打印";
            // 
            // export_toolStripMenuItem2
            // 
            this.export_toolStripMenuItem2.Name = "export_toolStripMenuItem2";
            this.export_toolStripMenuItem2.Size = new System.Drawing.Size(153, 22);
            this.export_toolStripMenuItem2.Text = "导出";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // 配置列ToolStripMenuItem
            // 
            this.配置列ToolStripMenuItem.Name = "配置列ToolStripMenuItem";
            this.配置列ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.配置列ToolStripMenuItem.Text = "配置列";
            // 
            // m_gvGoodsPart
            // 
            this.m_gvGoodsPart.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cMuCellarid,
            this.m_lvComName,
            this.m_lvPackageNum,
            this.m_lvPackageSpec,
            this.m_lvProdHomePlace,
            this.m_lvGoodsNumInfo,
            this.m_lvExpirationDate,
            this.label_Fav5,
            this.label_Fav7,
            this.m_lvRemainingDate,
            this.m_lvLastIn,
            this.m_lvExtra});
            this.m_gvGoodsPart.GridControl = this.m_gcGoodsPart;
            this.m_gvGoodsPart.Name = "m_gvGoodsPart";
            this.m_gvGoodsPart.OptionsSelection.MultiSelect = true;
            this.m_gvGoodsPart.OptionsView.ColumnAutoWidth = false;
            this.m_gvGoodsPart.OptionsView.ShowFooter = true;
            this.m_gvGoodsPart.OptionsView.ShowGroupPanel = false;
            // 
            // m_lvProdHomePlace
            // 
            this.m_lvProdHomePlace.Caption = "产地";
            this.m_lvProdHomePlace.FieldName = "产地";
            this.m_lvProdHomePlace.Name = "m_lvProdHomePlace";
            this.m_lvProdHomePlace.Visible = true;
            this.m_lvProdHomePlace.VisibleIndex = 4;
            // 
            // m_lvGoodsNumInfo
            // 
            this.m_lvGoodsNumInfo.AppearanceCell.Options.UseTextOptions = true;
            this.m_lvGoodsNumInfo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_lvGoodsNumInfo.AppearanceHeader.Options.UseTextOptions = true;
            this.m_lvGoodsNumInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_lvGoodsNumInfo.Caption = "箱数";
            this.m_lvGoodsNumInfo.DisplayFormat.FormatString = "";
            this.m_lvGoodsNumInfo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_lvGoodsNumInfo.FieldName = "箱数";
            this.m_lvGoodsNumInfo.Name = "m_lvGoodsNumInfo";
            this.m_lvGoodsNumInfo.SummaryItem.DisplayFormat = "箱数总计 {0}";
            this.m_lvGoodsNumInfo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.m_lvGoodsNumInfo.Visible = true;
            this.m_lvGoodsNumInfo.VisibleIndex = 5;
            // 
            // label_Fav7
            // 
            this.label_Fav7.AppearanceCell.Options.UseTextOptions = true;
            this.label_Fav7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Fav7.AppearanceHeader.Options.UseTextOptions = true;
            this.label_Fav7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Fav7.Caption = "备用字段7";
            this.label_Fav7.FieldName = "备用字段7";
            this.label_Fav7.Name = "label_Fav7";
            this.label_Fav7.Visible = true;
            this.label_Fav7.VisibleIndex = 8;
            // 
            // m_lvLastIn
            // 
            this.m_lvLastIn.Caption = "最近入库";
            this.m_lvLastIn.FieldName = "最近入库";
            this.m_lvLastIn.Name = "m_lvLastIn";
            this.m_lvLastIn.Visible = true;
            this.m_lvLastIn.VisibleIndex = 10;
            // 
            // m_lvExtra
            // 
            this.m_lvExtra.Caption = "货品名";
            this.m_lvExtra.FieldName = "货品名";
            this.m_lvExtra.Name = "m_lvExtra";
            this.m_lvExtra.Visible = true;
            this.m_lvExtra.VisibleIndex = 11;
            this.m_lvExtra.Width = 150;
            // 
            // dlgGoodsExpiration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 432);
            this.Controls.Add(this.m_gcGoodsPart);
            this.Controls.Add(this.groupControl1);
            this.Name = "dlgGoodsExpiration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "有效期";
            this.Load += new System.EventHandler(this.LoadEvent);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseExpiration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cRemainingData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgGoodsCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Gooduid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Goodsname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcGoodsPart)).EndInit();
            this.popupMenu1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gvGoodsPart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn m_lvPackageNum;
        private DevExpress.XtraGrid.Columns.GridColumn m_lvComName;
        private DevExpress.XtraGrid.Columns.GridColumn label_Fav5;
        private DevExpress.XtraGrid.Columns.GridColumn m_lvPackageSpec;
        private DevExpress.XtraGrid.Columns.GridColumn m_lvRemainingDate;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn cMuCellarid;
        private DevExpress.XtraGrid.Columns.GridColumn m_lvExpirationDate;
        private DevExpress.XtraGrid.GridControl m_gcGoodsPart;
        private DevExpress.XtraGrid.Views.Grid.GridView m_gvGoodsPart;
        private DevExpress.XtraEditors.ComboBoxEdit m_rgGoodsCategory;
        private DevExpress.XtraEditors.LabelControl lbl_GoodsCategory;
        private DevExpress.XtraEditors.TextEdit lbl_Gooduid;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit lbl_Goodsname;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraGrid.Columns.GridColumn m_lvLastIn;
        private DevExpress.XtraGrid.Columns.GridColumn m_lvExtra;
        private DevExpress.XtraEditors.SimpleButton btnColumnConfig;
        private DevExpress.XtraGrid.Columns.GridColumn m_lvProdHomePlace;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip popupMenu1;
        private System.Windows.Forms.ToolStripMenuItem preToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem export_toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 配置列ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.CalcEdit calcEdit2;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.CheckEdit m_cRemainingData;
        private DevExpress.XtraGrid.Columns.GridColumn label_Fav7;
        private DevExpress.XtraGrid.Columns.GridColumn m_lvGoodsNumInfo;
        private DevExpress.XtraEditors.CheckEdit chkUseExpiration;
    }
}
