using System;
using DevExpress.Utils;

namespace zalbeVo.POS
{
	public partial class dlgGoodsQuery : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl lb;
		private DevExpress.XtraEditors.ButtonEdit qyb;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton cancelsb;
		private DevExpress.XtraEditors.SimpleButton okb;
		private DevExpress.XtraEditors.LabelControl dl1;
		private DevExpress.XtraEditors.LabelControl helpdl;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridNo;
		private DevExpress.XtraGrid.Columns.GridColumn gridName;
		private DevExpress.XtraGrid.Columns.GridColumn gridBarCode;
		private DevExpress.XtraGrid.Columns.GridColumn gridCode;
		private DevExpress.XtraGrid.Columns.GridColumn gridStock;
		private DevExpress.XtraGrid.Columns.GridColumn giBACK;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.ButtonEdit edName;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraGrid.Columns.GridColumn giPY;
		private DevExpress.XtraGrid.Columns.GridColumn gridFormat;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.dl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.helpdl = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.edName = new DevExpress.XtraEditors.ButtonEdit();
			this.lb = new DevExpress.XtraEditors.LabelControl();
			this.qyb = new DevExpress.XtraEditors.ButtonEdit();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.cancelsb = new DevExpress.XtraEditors.SimpleButton();
			this.okb = new DevExpress.XtraEditors.SimpleButton();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.giBACK = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridStock = new DevExpress.XtraGrid.Columns.GridColumn();
			this.giPY = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridFormat = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.qyb.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.dl1);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.helpdl);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.edName);
			this.panelControl1.Controls.Add(this.lb);
			this.panelControl1.Controls.Add(this.qyb);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(643, 39);
			this.panelControl1.TabIndex = 0;
			// 
			// dl1
			// 
			this.dl1.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
			this.dl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dl1.Appearance.Font = new System.Drawing.Font("宋体", 14F);
			this.dl1.Appearance.Image = Properties.Resources.help;
			this.dl1.Appearance.Options.UseFont = true;
			this.dl1.Appearance.Options.UseImage = true;
			this.dl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.dl1.Location = new System.Drawing.Point(617, 7);
			this.dl1.Name = "dl1";
			this.dl1.Size = new System.Drawing.Size(21, 23);
			superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem1.Text = "帮助";
			superToolTip1.Items.Add(toolTipItem1);
			this.dl1.SuperTip = superToolTip1;
			this.dl1.TabIndex = 6;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(555, 14);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(23, 14);
			this.labelControl1.TabIndex = 5;
			this.labelControl1.Text = "编码®/货号/条码";
			// 
			// helpdl
			// 
			this.helpdl.Location = new System.Drawing.Point(267, 13);
			this.helpdl.Name = "helpdl";
			this.helpdl.Size = new System.Drawing.Size(23, 14);
			this.helpdl.TabIndex = 2;
			this.helpdl.Text = "{0}";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(302, 13);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(94, 14);
			this.labelControl3.TabIndex = 3;
			this.labelControl3.Text = "计量单位/条码/名称";
			// 
			// edName
			// 
			this.edName.Location = new System.Drawing.Point(402, 10);
			this.edName.Name = "edName";
			this.edName.Properties.Appearance.Options.UseTextOptions = true;
			this.edName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.edName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
			this.edName.Size = new System.Drawing.Size(147, 21);
			toolTipItem2.Text = "输入计量单位/条码/名称，回车查询";
			superToolTip2.Items.Add(toolTipItem2);
			this.edName.SuperTip = superToolTip2;
			this.edName.TabIndex = 4;
			this.edName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edName_ButtonClick);
			this.edName.EditValueChanged += new System.EventHandler(this.edName_TextChanged);
			this.edName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edName_KeyDown);
			// 
			// lb
			// 
			this.lb.Location = new System.Drawing.Point(14, 12);
			this.lb.Name = "lb";
			this.lb.Size = new System.Drawing.Size(77, 14);
			this.lb.TabIndex = 0;
			this.lb.Text = "编码®/货号/条码";
			// 
			// qyb
			// 
			this.qyb.Location = new System.Drawing.Point(97, 9);
			this.qyb.Name = "qyb";
			this.qyb.Properties.Appearance.Options.UseTextOptions = true;
			this.qyb.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.qyb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
			this.qyb.Size = new System.Drawing.Size(164, 21);
			superToolTip3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem3.Text = "输入编码/货号/条码，回车查询";
			superToolTip3.Items.Add(toolTipItem3);
			this.qyb.SuperTip = superToolTip3;
			this.qyb.TabIndex = 1;
			this.qyb.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.qyb_ButtonClick);
			this.qyb.EditValueChanged += new System.EventHandler(this.qyb_TextChanged);
			this.qyb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.qyb_KeyDown);
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.labelControl2);
			this.panelControl2.Controls.Add(this.cancelsb);
			this.panelControl2.Controls.Add(this.okb);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl2.Location = new System.Drawing.Point(0, 433);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(643, 37);
			this.panelControl2.TabIndex = 2;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(14, 11);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(145, 14);
			this.labelControl2.TabIndex = 2;
			this.labelControl2.Text = "计量单位/条码/编码/名称";
			// 
			// cancelsb
			// 
			this.cancelsb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelsb.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelsb.Location = new System.Drawing.Point(562, 7);
			this.cancelsb.Name = "cancelsb";
			this.cancelsb.Size = new System.Drawing.Size(69, 23);
			this.cancelsb.TabIndex = 1;
			this.cancelsb.Text = "关闭[F5]";
			// 
			// okb
			// 
			this.okb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.okb.Location = new System.Drawing.Point(453, 7);
			this.okb.Name = "okb";
			this.okb.Size = new System.Drawing.Size(69, 23);
			toolTipItem4.Text = "选中当前商品";
			superToolTip4.Items.Add(toolTipItem4);
			this.okb.SuperTip = superToolTip4;
			this.okb.TabIndex = 0;
			this.okb.Text = "确定[CR]";
			this.okb.Click += new System.EventHandler(this.okb_Click);
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 39);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(643, 394);
			this.gridControl1.TabIndex = 1;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridNo,
            this.gridName,
            this.gridBarCode,
            this.gridCode,
            this.giBACK,
            this.gridStock,
            this.giPY,
            this.gridFormat});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// gridNo
			// 
			this.gridNo.Caption = "编号";
			this.gridNo.FieldName = "编号";
			this.gridNo.Name = "gridNo";
			this.gridNo.SummaryItem.DisplayFormat = "{0}";
			this.gridNo.SummaryItem.FieldName = "编号";
			this.gridNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.gridNo.Visible = true;
			this.gridNo.VisibleIndex = 0;
			this.gridNo.Width = 100;
			// 
			// gridName
			// 
			this.gridName.Caption = "名称";
			this.gridName.FieldName = "品名";
			this.gridName.Name = "gridName";
			this.gridName.Visible = true;
			this.gridName.VisibleIndex = 1;
			this.gridName.Width = 120;
			// 
			// gridBarCode
			// 
			this.gridBarCode.Caption = "规格";
			this.gridBarCode.FieldName = "规格";
			this.gridBarCode.Name = "gridBarCode";
			this.gridBarCode.Visible = true;
			this.gridBarCode.VisibleIndex = 2;
			this.gridBarCode.Width = 100;
			// 
			// gridCode
			// 
			this.gridCode.Caption = "计量单位";
			this.gridCode.FieldName = "单位";
			this.gridCode.Name = "gridCode";
			this.gridCode.Visible = true;
			this.gridCode.VisibleIndex = 3;
			// 
			// giBACK
			// 
			this.giBACK.AppearanceCell.Options.UseTextOptions = true;
			this.giBACK.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.giBACK.AppearanceHeader.Options.UseTextOptions = true;
			this.giBACK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.giBACK.Caption = "备注";
			this.giBACK.FieldName = "备注";
			this.giBACK.Name = "giBACK";
			this.giBACK.Visible = true;
			this.giBACK.VisibleIndex = 4;
			// 
			// gridStock
			// 
			this.gridStock.AppearanceCell.Options.UseTextOptions = true;
			this.gridStock.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridStock.AppearanceHeader.Options.UseTextOptions = true;
			this.gridStock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridStock.Caption = "库存";
			this.gridStock.FieldName = "库存数量";
			this.gridStock.Name = "gridStock";
			this.gridStock.Visible = true;
			this.gridStock.VisibleIndex = 5;
			// 
			// giPY
			// 
			this.giPY.AppearanceCell.Options.UseTextOptions = true;
			this.giPY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.giPY.AppearanceHeader.Options.UseTextOptions = true;
			this.giPY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.giPY.Caption = "拼音";
			this.giPY.FieldName = "简拼";
			this.giPY.Name = "giPY";
			this.giPY.Visible = true;
			this.giPY.VisibleIndex = 6;
			this.giPY.Width = 50;
			// 
			// gridFormat
			// 
			this.gridFormat.Caption = "货号";
			this.gridFormat.FieldName = "货号";
			this.gridFormat.Name = "gridFormat";
			this.gridFormat.Visible = true;
			this.gridFormat.VisibleIndex = 7;
			// 
			// dlgGoodsQuery
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelsb;
			this.ClientSize = new System.Drawing.Size(643, 470);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.panelControl1);
			this.KeyPreview = true;
			this.Name = "dlgGoodsQuery";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "进销存案例源码-View By 示例软件";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormQuery_KeyDown);
			this.Load += new System.EventHandler(this.FormQuery_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.qyb.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
    }
}
