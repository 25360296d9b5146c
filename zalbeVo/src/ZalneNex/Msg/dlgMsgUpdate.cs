/*
 * A modal DevExpress dialog that shows a block of text above three hyperlink editors, a note, a
 * check box and a close button. Callers fill the text and link values through the string
 * properties, then open it through the IMsgHandler interface. Ticking or clearing the check box
 * writes the opposite value to a shared config flag and saves the config at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalneNex.Msg
{
    public class dlgMsgUpdate : DevExpress.XtraEditors.XtraForm, ZalneNex.Msg.IMsgHandler
    {
        /// <summary>
        /// The setter replaces the editor's text, which the designer first set to the same string
        /// as the link's caption.
        /// </summary>
        public string DownloadLinkFree
        {
            get { return linkDownloadFree.Text; }
            set {  linkDownloadFree.Text =value; }
        }

        public string DownloadLinkReg
        {
            get { return linkDownloadReg.Text; }
            set { linkDownloadReg.Text = value; }
        }

        public string MoreInfoLink
        {
            get { return linkInfo.Text; }
            set { linkInfo.Text = value; }
        }

        /// <summary>
        /// Reads and writes the memo's text directly.
        /// </summary>
        public string Content
        {
            get { return memoContent.Text; }
            set { memoContent.Text = value; }

        }
        /// <summary>
        /// InitializeComponent must run first, because every property above uses controls it
        /// creates.
        /// </summary>
        public dlgMsgUpdate()
        {
            InitializeComponent();

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.memoContent = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.linkInfo = new DevExpress.XtraEditors.HyperLinkEdit();
            this.linkDownloadReg = new DevExpress.XtraEditors.HyperLinkEdit();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.linkDownloadFree = new DevExpress.XtraEditors.HyperLinkEdit();
            this.checkNotShowAgain = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDownloadReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkDownloadFree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNotShowAgain.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoContent
            // 
            this.memoContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoContent.Location = new System.Drawing.Point(2, 23);
            this.memoContent.Name = "memoContent";
            this.memoContent.Size = new System.Drawing.Size(308, 219);
            this.memoContent.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.memoContent);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(312, 244);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "内容";
            // 
            // linkInfo
            // 
            this.linkInfo.EditValue = "更多信息";
            this.linkInfo.Location = new System.Drawing.Point(198, 6);
            this.linkInfo.Name = "linkInfo";
            this.linkInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkInfo.Properties.Appearance.Options.UseBackColor = true;
            this.linkInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkInfo.Properties.Caption = "更多信息";
            this.linkInfo.Size = new System.Drawing.Size(105, 19);
            this.linkInfo.TabIndex = 1;
            this.linkInfo.ToolTip = "更多信息\r\n\r\n了解更多关于该产品的信息。";
            this.linkInfo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.linkInfo.ToolTipTitle = "更多信息";
            // 
            // linkDownloadReg
            // 
            this.linkDownloadReg.EditValue = "下载商业版";
            this.linkDownloadReg.Location = new System.Drawing.Point(5, 6);
            this.linkDownloadReg.Name = "linkDownloadReg";
            this.linkDownloadReg.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkDownloadReg.Properties.Appearance.Options.UseBackColor = true;
            this.linkDownloadReg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkDownloadReg.Properties.Caption = "下载商业版";
            this.linkDownloadReg.Size = new System.Drawing.Size(71, 19);
            this.linkDownloadReg.TabIndex = 0;
            this.linkDownloadReg.ToolTip = "商业版\r\n\r\n试用30天，试用后请购买正版。";
            this.linkDownloadReg.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.linkDownloadReg.ToolTipTitle = "下载";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(254, 324);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(68, 22);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "关闭";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.linkDownloadFree);
            this.panelControl1.Controls.Add(this.linkDownloadReg);
            this.panelControl1.Controls.Add(this.linkInfo);
            this.panelControl1.Location = new System.Drawing.Point(13, 262);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(311, 36);
            this.panelControl1.TabIndex = 1;
            // 
            // linkDownloadFree
            // 
            this.linkDownloadFree.EditValue = "下载免费版";
            this.linkDownloadFree.Location = new System.Drawing.Point(82, 6);
            this.linkDownloadFree.Name = "linkDownloadFree";
            this.linkDownloadFree.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkDownloadFree.Properties.Appearance.Options.UseBackColor = true;
            this.linkDownloadFree.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkDownloadFree.Properties.Caption = "下载免费版";
            this.linkDownloadFree.Size = new System.Drawing.Size(71, 19);
            this.linkDownloadFree.TabIndex = 0;
            this.linkDownloadFree.ToolTip = "免费使用\r\n\r\n免费版没有标准版的某些功能。";
            this.linkDownloadFree.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.linkDownloadFree.ToolTipTitle = "下载";
            // 
            // checkNotShowAgain
            // 
            this.checkNotShowAgain.Location = new System.Drawing.Point(12, 327);
            this.checkNotShowAgain.Name = "checkNotShowAgain";
            this.checkNotShowAgain.Properties.Caption = "不再提示请更新";
            this.checkNotShowAgain.Size = new System.Drawing.Size(111, 19);
            this.checkNotShowAgain.TabIndex = 3;
            this.checkNotShowAgain.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Appearance.Options.UseForeColor = true;
            this.label1.Location = new System.Drawing.Point(18, 304);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "免费版没有报表功能，无法打印单据！";
            // 
            // dlgMsgUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 358);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkNotShowAgain);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgMsgInfor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "dlgMsgFree";
            this.Load += new System.EventHandler(this.dlgFree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.linkInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDownloadReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.linkDownloadFree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNotShowAgain.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void dlgFree_Load(object sender, EventArgs e)
        {
           
        }

        private DevExpress.XtraEditors.HyperLinkEdit linkDownloadFree;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.MemoEdit memoContent;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.HyperLinkEdit linkDownloadReg;
        private DevExpress.XtraEditors.HyperLinkEdit linkInfo;
        /// <summary>
        /// Its Cancel DialogResult ends the modal ShowDialog call without needing a click handler.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit checkNotShowAgain;
        private DevExpress.XtraEditors.LabelControl label1;
        #region IMsgHandler

        /// <summary>
        /// Explicit implementation, so only a call made through IMsgHandler opens the form modally;
        /// calling Show on a dlgMsgUpdate reference runs the ordinary modeless Form.Show.
        /// </summary>
        void ZalneNex.Msg.IMsgHandler.Show()
        {
            this.ShowDialog();

            
        }
        #endregion

        /// <summary>
        /// Checked stores false in m_bUpdateInform. Each toggle saves the config, so two toggles
        /// save twice and restore the first value.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            zalbeVo.Data.SysCfg.m_bUpdateInform = !checkNotShowAgain.Checked;
            zalbeVo.Data.SysCfg.SaveConfig();
        }

    }
}
