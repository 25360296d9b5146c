namespace zalbeVo.SysManage
{
    partial class dlgMemberConfig
    {
        private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		private DevExpress.XtraEditors.CalcEdit calcEditPrice;
		private DevExpress.XtraEditors.LabelControl labelPriceUnit;
		private DevExpress.XtraEditors.LabelControl labelAdjustPrice;
		private DevExpress.XtraTab.XtraTabPage tabPagePriceStrategy;
		private DevExpress.XtraEditors.SimpleButton btnApplyPrice;
		private DevExpress.XtraTab.XtraTabPage tabPageMemberPricing;
		private DevExpress.XtraEditors.CheckEdit checkEditUseMemberInPos;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraEditors.LabelControl labelScaleGoods;
		private DevExpress.XtraEditors.LabelControl labelDot;
		private DevExpress.XtraEditors.LabelControl labelMemberTypes;
		private DevExpress.XtraEditors.SimpleButton btnClosePrice;
		private DevExpress.XtraEditors.LabelControl labelPriceFloor;
		private DevExpress.XtraEditors.RadioGroup radioGroupPriceStrategy;
		private DevExpress.XtraEditors.LabelControl labelNote;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipItem();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.calcEditPrice = new DevExpress.XtraEditors.CalcEdit();
			this.labelPriceUnit = new DevExpress.XtraEditors.LabelControl();
			this.labelAdjustPrice = new DevExpress.XtraEditors.LabelControl();
			this.tabPagePriceStrategy = new DevExpress.XtraTab.XtraTabPage();
			this.btnClosePrice = new DevExpress.XtraEditors.SimpleButton();
			this.btnApplyPrice = new DevExpress.XtraEditors.SimpleButton();
			this.labelScaleGoods = new DevExpress.XtraEditors.LabelControl();
			this.labelDot = new DevExpress.XtraEditors.LabelControl();
			this.labelMemberTypes = new DevExpress.XtraEditors.LabelControl();
			this.tabPageMemberPricing = new DevExpress.XtraTab.XtraTabPage();
			this.radioGroupPriceStrategy = new DevExpress.XtraEditors.RadioGroup();
			this.labelPriceFloor = new DevExpress.XtraEditors.LabelControl();
			this.checkEditUseMemberInPos = new DevExpress.XtraEditors.CheckEdit();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.labelNote = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.calcEditPrice.Properties)).BeginInit();
			this.tabPagePriceStrategy.SuspendLayout();
			this.tabPageMemberPricing.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupPriceStrategy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseMemberInPos.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(169, 376);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			toolTipTitleItem1.Text = "保存会员设置并关闭窗口";
			superToolTip1.Items.Add(toolTipTitleItem1);
			this.btnOK.SuperTip = superToolTip1;
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定(&O)";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(253, 376);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			toolTipTitleItem2.Text = "放弃修改并关闭窗口";
			superToolTip2.Items.Add(toolTipTitleItem2);
			this.btnCancel.SuperTip = superToolTip2;
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消(&C)";
			// 
			// btnHelp
			// 
			this.btnHelp.Image = zalbeVo.Properties.Resources.Help;
			this.btnHelp.Location = new System.Drawing.Point(337, 376);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			toolTipTitleItem3.Text = "查看帮助";
			superToolTip3.Items.Add(toolTipTitleItem3);
			this.btnHelp.SuperTip = superToolTip3;
			this.btnHelp.TabIndex = 3;
			this.btnHelp.Text = "帮助(&H)";
			// 
			// calcEditPrice
			// 
			this.calcEditPrice.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.calcEditPrice.EnterMoveNextControl = true;
			this.calcEditPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.calcEditPrice.Location = new System.Drawing.Point(70, 69);
			this.calcEditPrice.Name = "calcEditPrice";
			this.calcEditPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditPrice.Properties.Precision = 2;
			this.calcEditPrice.Size = new System.Drawing.Size(54, 21);
			toolTipTitleItem4.Text = "输入会员价格下限";
			superToolTip4.Items.Add(toolTipTitleItem4);
			this.calcEditPrice.SuperTip = superToolTip4;
			this.calcEditPrice.TabIndex = 3;
			// 
			// labelPriceUnit
			// 
			this.labelPriceUnit.Location = new System.Drawing.Point(130, 72);
			this.labelPriceUnit.Name = "labelPriceUnit";
			this.labelPriceUnit.Size = new System.Drawing.Size(55, 14);
			this.labelPriceUnit.TabIndex = 4;
			this.labelPriceUnit.Text = "5.0元时，";
			// 
			// labelAdjustPrice
			// 
			this.labelAdjustPrice.Location = new System.Drawing.Point(32, 49);
			this.labelAdjustPrice.Name = "labelAdjustPrice";
			this.labelAdjustPrice.Size = new System.Drawing.Size(151, 14);
			this.labelAdjustPrice.TabIndex = 1;
			this.labelAdjustPrice.Text = "调整商品价格时，调后价";
			// 
			// tabPagePriceStrategy
			// 
			this.tabPagePriceStrategy.Controls.Add(this.labelPriceUnit);
			this.tabPagePriceStrategy.Controls.Add(this.btnClosePrice);
			this.tabPagePriceStrategy.Controls.Add(this.btnApplyPrice);
			this.tabPagePriceStrategy.Controls.Add(this.calcEditPrice);
			this.tabPagePriceStrategy.Controls.Add(this.labelScaleGoods);
			this.tabPagePriceStrategy.Controls.Add(this.labelDot);
			this.tabPagePriceStrategy.Controls.Add(this.labelAdjustPrice);
			this.tabPagePriceStrategy.Controls.Add(this.labelMemberTypes);
			this.tabPagePriceStrategy.Name = "tabPagePriceStrategy";
			this.tabPagePriceStrategy.Size = new System.Drawing.Size(393, 328);
			this.tabPagePriceStrategy.Text = "会员价格策略";
			// 
			// btnClosePrice
			// 
			this.btnClosePrice.Location = new System.Drawing.Point(236, 129);
			this.btnClosePrice.Name = "btnClosePrice";
			this.btnClosePrice.Size = new System.Drawing.Size(111, 23);
			toolTipTitleItem5.Text = "添加会员类型";
			superToolTip5.Items.Add(toolTipTitleItem5);
			this.btnClosePrice.SuperTip = superToolTip5;
			this.btnClosePrice.TabIndex = 7;
			this.btnClosePrice.Text = "添加会员类型(&A)...";
			this.btnClosePrice.Click += new System.EventHandler(this.btnClosePrice_Click);
			// 
			// btnApplyPrice
			// 
			this.btnApplyPrice.Location = new System.Drawing.Point(236, 67);
			this.btnApplyPrice.Name = "btnApplyPrice";
			this.btnApplyPrice.Size = new System.Drawing.Size(111, 23);
			toolTipTitleItem6.Text = "添加现有会员类型";
			superToolTip6.Items.Add(toolTipTitleItem6);
			this.btnApplyPrice.SuperTip = superToolTip6;
			this.btnApplyPrice.TabIndex = 5;
			this.btnApplyPrice.Text = "添加现有会员类型...";
			this.btnApplyPrice.Click += new System.EventHandler(this.btnApplyPrice_Click);
			// 
			// labelScaleGoods
			// 
			this.labelScaleGoods.Location = new System.Drawing.Point(32, 111);
			this.labelScaleGoods.Name = "labelScaleGoods";
			this.labelScaleGoods.Size = new System.Drawing.Size(163, 14);
			this.labelScaleGoods.TabIndex = 6;
			this.labelScaleGoods.Text = "电子秤称重水产商品时，";
			// 
			// labelDot
			// 
			this.labelDot.Location = new System.Drawing.Point(52, 72);
			this.labelDot.Name = "labelDot";
			this.labelDot.Size = new System.Drawing.Size(12, 14);
			this.labelDot.TabIndex = 20;
			this.labelDot.Text = ".";
			// 
			// labelMemberTypes
			// 
			this.labelMemberTypes.Location = new System.Drawing.Point(15, 16);
			this.labelMemberTypes.Name = "labelMemberTypes";
			this.labelMemberTypes.Size = new System.Drawing.Size(168, 14);
			this.labelMemberTypes.TabIndex = 0;
			this.labelMemberTypes.Text = "已定义会员类型(T):";
			// 
			// tabPageMemberPricing
			// 
			this.tabPageMemberPricing.Controls.Add(this.radioGroupPriceStrategy);
			this.tabPageMemberPricing.Controls.Add(this.labelNote);
			this.tabPageMemberPricing.Controls.Add(this.labelPriceFloor);
			this.tabPageMemberPricing.Controls.Add(this.checkEditUseMemberInPos);
			this.tabPageMemberPricing.Name = "tabPageMemberPricing";
			this.tabPageMemberPricing.Size = new System.Drawing.Size(393, 328);
			this.tabPageMemberPricing.Text = "会员计价";
			// 
			// radioGroupPriceStrategy
			// 
			this.radioGroupPriceStrategy.EditValue = 0;
			this.radioGroupPriceStrategy.Location = new System.Drawing.Point(69, 106);
			this.radioGroupPriceStrategy.Name = "radioGroupPriceStrategy";
			this.radioGroupPriceStrategy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioGroupPriceStrategy.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupPriceStrategy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroupPriceStrategy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "1、改价或单品会员打折后，不小于该价格"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "2、改价或单品会员打折后，大于该价格时才打折"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "3、改价后，小于该价格时按改价的价格销售"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "4、改价或单品会员打折后小于\"当会员价格低于以下价格\"时，以小\r\n   于的价格销售，但不低于该价格。")});
			this.radioGroupPriceStrategy.Size = new System.Drawing.Size(276, 96);
			this.radioGroupPriceStrategy.TabIndex = 2;
			// 
			// labelPriceFloor
			// 
			this.labelPriceFloor.Location = new System.Drawing.Point(33, 55);
			this.labelPriceFloor.Name = "labelPriceFloor";
			this.labelPriceFloor.Size = new System.Drawing.Size(180, 14);
			this.labelPriceFloor.TabIndex = 1;
			this.labelPriceFloor.Text = "当会员价格低于以下价格";
			// 
			// checkEditUseMemberInPos
			// 
			this.checkEditUseMemberInPos.Location = new System.Drawing.Point(31, 21);
			this.checkEditUseMemberInPos.Name = "checkEditUseMemberInPos";
			this.checkEditUseMemberInPos.Properties.Caption = "在POS机销售中每次都按输入顺序查找会员配置（如果不启用此项找会员配置，将";
			this.checkEditUseMemberInPos.Size = new System.Drawing.Size(159, 19);
			toolTipTitleItem7.Text = "在POS机销售中查找会员配置";
			superToolTip7.Items.Add(toolTipTitleItem7);
			this.checkEditUseMemberInPos.SuperTip = superToolTip7;
			this.checkEditUseMemberInPos.TabIndex = 0;
			this.checkEditUseMemberInPos.TabStop = false;
			// 
			// tabControl
			// 
			this.tabControl.Location = new System.Drawing.Point(12, 12);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabPageMemberPricing;
			this.tabControl.Size = new System.Drawing.Size(400, 358);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageMemberPricing,
            this.tabPagePriceStrategy});
			// 
			// labelNote
			// 
			this.labelNote.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelNote.Appearance.Options.UseForeColor = true;
			this.labelNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelNote.Location = new System.Drawing.Point(33, 74);
			this.labelNote.Name = "labelNote";
			this.labelNote.Size = new System.Drawing.Size(336, 32);
			this.labelNote.TabIndex = 1;
			this.labelNote.Text = "     已在销售小票上独立打印的，该小票上所有商品仍按原价销售，但每个水产商品的会员价格应在下限值以上。";
			// 
			// dlgMemberConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(421, 408);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgMemberConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "会员设置";
			this.Load += new System.EventHandler(this.dlgMemberConfig_Load);
			((System.ComponentModel.ISupportInitialize)(this.calcEditPrice.Properties)).EndInit();
			this.tabPagePriceStrategy.ResumeLayout(false);
			this.tabPagePriceStrategy.PerformLayout();
			this.tabPageMemberPricing.ResumeLayout(false);
			this.tabPageMemberPricing.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupPriceStrategy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseMemberInPos.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion
    }
}
