namespace zalbeVo.SysManage
{
    partial class dlgReg
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgReg));
            this.groupReg = new DevExpress.XtraEditors.GroupControl();
            this.checkLockTerm = new DevExpress.XtraEditors.CheckEdit();
            this.checkLockForever = new DevExpress.XtraEditors.CheckEdit();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.tbHardID = new DevExpress.XtraEditors.TextEdit();
            this.lbHardID = new DevExpress.XtraEditors.LabelControl();
            this.btnPaste = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tbNewSN = new DevExpress.XtraEditors.MemoEdit();
            this.tbOldSN = new DevExpress.XtraEditors.TextEdit();
            this.lbSN = new DevExpress.XtraEditors.LabelControl();
            this.lbName = new DevExpress.XtraEditors.LabelControl();
            this.btnBuy = new DevExpress.XtraEditors.SimpleButton();
            this.groupInfo = new DevExpress.XtraEditors.GroupControl();
            this.wdBrowser = new System.Windows.Forms.WebBrowser();
            this.lbInfo = new DevExpress.XtraEditors.LabelControl();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.linkInfo = new DevExpress.XtraEditors.HyperLinkEdit();
            this.btnRegWeb = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupReg)).BeginInit();
            this.groupReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkLockTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLockForever.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHardID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNewSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOldSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInfo)).BeginInit();
            this.groupInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkInfo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupReg
            // 
            this.groupReg.Controls.Add(this.checkLockTerm);
            this.groupReg.Controls.Add(this.checkLockForever);
            this.groupReg.Controls.Add(this.btnCopy);
            this.groupReg.Controls.Add(this.tbHardID);
            this.groupReg.Controls.Add(this.lbHardID);
            this.groupReg.Controls.Add(this.btnPaste);
            this.groupReg.Controls.Add(this.btnOK);
            this.groupReg.Controls.Add(this.tbNewSN);
            this.groupReg.Controls.Add(this.tbOldSN);
            this.groupReg.Controls.Add(this.lbSN);
            this.groupReg.Controls.Add(this.lbName);
            this.groupReg.Location = new System.Drawing.Point(12, 113);
            this.groupReg.Name = "groupReg";
            this.groupReg.Size = new System.Drawing.Size(378, 211);
            this.groupReg.TabIndex = 1;
            this.groupReg.Text = "注册信息";
            // 
            // checkLockTerm
            // 
            this.checkLockTerm.Location = new System.Drawing.Point(163, 181);
            this.checkLockTerm.Name = "checkLockTerm";
            this.checkLockTerm.Properties.Caption = "期限注册";
            this.checkLockTerm.Properties.RadioGroupIndex = 1;
            this.checkLockTerm.Size = new System.Drawing.Size(75, 19);
            this.checkLockTerm.TabIndex = 7;
            this.checkLockTerm.TabStop = false;
            // 
            // checkLockForever
            // 
            this.checkLockForever.Location = new System.Drawing.Point(62, 181);
            this.checkLockForever.Name = "checkLockForever";
            this.checkLockForever.Properties.Caption = "永久注册";
            this.checkLockForever.Properties.RadioGroupIndex = 1;
            this.checkLockForever.Size = new System.Drawing.Size(75, 19);
            this.checkLockForever.TabIndex = 6;
            this.checkLockForever.TabStop = false;
            this.checkLockForever.CheckedChanged += new System.EventHandler(this.checkLockForever_CheckedChanged);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(320, 31);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(51, 23);
            toolTipItem1.Text = "单击执行操作";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnCopy.SuperTip = superToolTip1;
            this.btnCopy.TabIndex = 9;
            this.btnCopy.Text = "复制";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // tbHardID
            // 
            this.tbHardID.Location = new System.Drawing.Point(64, 32);
            this.tbHardID.Name = "tbHardID";
            this.tbHardID.Properties.ReadOnly = true;
            this.tbHardID.Size = new System.Drawing.Size(252, 21);
            toolTipItem2.Text = "注册时需提供此信息";
            superToolTip2.Items.Add(toolTipItem2);
            this.tbHardID.SuperTip = superToolTip2;
            this.tbHardID.TabIndex = 1;
            // 
            // lbHardID
            // 
            this.lbHardID.Location = new System.Drawing.Point(10, 35);
            this.lbHardID.Name = "lbHardID";
            this.lbHardID.Size = new System.Drawing.Size(48, 14);
            this.lbHardID.TabIndex = 0;
            this.lbHardID.Text = "机器码：";
            // 
            // btnPaste
            // 
            this.btnPaste.Location = new System.Drawing.Point(320, 150);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(51, 23);
            toolTipItem3.Text = "单击执行操作";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnPaste.SuperTip = superToolTip3;
            this.btnPaste.TabIndex = 10;
            this.btnPaste.Text = "粘贴";
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(320, 183);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(53, 23);
            toolTipItem4.Text = "单击执行操作";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnOK.SuperTip = superToolTip4;
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbNewSN
            // 
            this.tbNewSN.Location = new System.Drawing.Point(64, 87);
            this.tbNewSN.Name = "tbNewSN";
            this.tbNewSN.Size = new System.Drawing.Size(252, 86);
            toolTipItem5.Text = "粘贴收到的注册码";
            superToolTip5.Items.Add(toolTipItem5);
            this.tbNewSN.SuperTip = superToolTip5;
            this.tbNewSN.TabIndex = 5;
            // 
            // tbOldSN
            // 
            this.tbOldSN.Location = new System.Drawing.Point(64, 59);
            this.tbOldSN.Name = "tbOldSN";
            this.tbOldSN.Size = new System.Drawing.Size(252, 21);
            toolTipItem6.Text = "注册时需提供此信息";
            superToolTip6.Items.Add(toolTipItem6);
            this.tbOldSN.SuperTip = superToolTip6;
            this.tbOldSN.TabIndex = 3;
            // 
            // lbSN
            // 
            this.lbSN.Location = new System.Drawing.Point(10, 89);
            this.lbSN.Name = "lbSN";
            this.lbSN.Size = new System.Drawing.Size(48, 14);
            this.lbSN.TabIndex = 4;
            this.lbSN.Text = "注册码：";
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(10, 62);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(48, 14);
            this.lbName.TabIndex = 2;
            this.lbName.Text = "用户名：";
            // 
            // btnBuy
            // 
            this.btnBuy.Location = new System.Drawing.Point(147, 62);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(109, 23);
            this.btnBuy.TabIndex = 2;
            this.btnBuy.Text = "在线购买";
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // groupInfo
            // 
            this.groupInfo.Controls.Add(this.wdBrowser);
            this.groupInfo.Location = new System.Drawing.Point(398, 17);
            this.groupInfo.Name = "groupInfo";
            this.groupInfo.Size = new System.Drawing.Size(253, 307);
            this.groupInfo.TabIndex = 2;
            this.groupInfo.Text = "注册说明";
            // 
            // wdBrowser
            // 
            this.wdBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wdBrowser.Location = new System.Drawing.Point(2, 23);
            this.wdBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.wdBrowser.Name = "wdBrowser";
            this.wdBrowser.Size = new System.Drawing.Size(249, 282);
            this.wdBrowser.TabIndex = 1;
            this.wdBrowser.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // lbInfo
            // 
            this.lbInfo.AllowHtmlString = true;
            this.lbInfo.Appearance.Image = Properties.Resources.RegInfo;
            this.lbInfo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInfo.Appearance.Options.UseImage = true;
            this.lbInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lbInfo.Location = new System.Drawing.Point(5, 8);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(345, 54);
            this.lbInfo.TabIndex = 0;
            this.lbInfo.Text = "注册说明";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.linkInfo);
            this.panelTop.Controls.Add(this.btnRegWeb);
            this.panelTop.Controls.Add(this.btnBuy);
            this.panelTop.Controls.Add(this.lbInfo);
            this.panelTop.Location = new System.Drawing.Point(12, 17);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(378, 90);
            this.panelTop.TabIndex = 0;
            // 
            // linkInfo
            // 
            this.linkInfo.EditValue = "http://www.soft.example";
            this.linkInfo.Location = new System.Drawing.Point(25, 66);
            this.linkInfo.Name = "linkInfo";
            this.linkInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkInfo.Properties.Appearance.Options.UseBackColor = true;
            this.linkInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkInfo.Properties.Caption = "访问网站";
            this.linkInfo.Size = new System.Drawing.Size(84, 19);
            this.linkInfo.TabIndex = 1;
            // 
            // btnRegWeb
            // 
            this.btnRegWeb.Location = new System.Drawing.Point(262, 62);
            this.btnRegWeb.Name = "btnRegWeb";
            this.btnRegWeb.Size = new System.Drawing.Size(109, 23);
            this.btnRegWeb.TabIndex = 3;
            this.btnRegWeb.Text = "在线注册";
            this.btnRegWeb.Click += new System.EventHandler(this.btnRegWeb_Click);
            // 
            // dlgReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 336);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.groupInfo);
            this.Controls.Add(this.groupReg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.AppIcon;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册";
            this.Load += new System.EventHandler(this.dlgReg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupReg)).EndInit();
            this.groupReg.ResumeLayout(false);
            this.groupReg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkLockTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLockForever.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHardID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNewSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOldSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInfo)).EndInit();
            this.groupInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.linkInfo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupReg;
        private DevExpress.XtraEditors.MemoEdit tbNewSN;
        private DevExpress.XtraEditors.TextEdit tbOldSN;
        private DevExpress.XtraEditors.LabelControl lbName;
        private DevExpress.XtraEditors.SimpleButton btnBuy;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lbSN;
        private DevExpress.XtraEditors.GroupControl groupInfo;
        private DevExpress.XtraEditors.LabelControl lbInfo;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.TextEdit tbHardID;
        private DevExpress.XtraEditors.LabelControl lbHardID;
        private DevExpress.XtraEditors.SimpleButton btnPaste;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.HyperLinkEdit linkInfo;
        private DevExpress.XtraEditors.CheckEdit checkLockTerm;
        private DevExpress.XtraEditors.CheckEdit checkLockForever;
        private System.Windows.Forms.WebBrowser wdBrowser;
        private DevExpress.XtraEditors.SimpleButton btnRegWeb;
    }
}
