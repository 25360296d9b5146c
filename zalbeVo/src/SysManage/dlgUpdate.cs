/*
 * Shows a system-update dialog that checks for a newer version when it opens. On load it creates a
 * version checker bound to this form and starts the check while a marquee bar animates. The
 * checker reports back through OnCheckDelegate with an integer code. That code sets the status
 * label and plays a sound, and for a new version it fills in and reveals the two download links.
 * The Cancel button closes the dialog with DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;

namespace zalbeVo.SysManage
{
    /// <summary>
    /// 系统升级对话框
    /// </summary>
    public class dlgUpdate : XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private SimpleButton btnCancel;
        private GroupControl xtraGroupControl1;
        private LabelControl labelControl1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private HyperLinkEdit linkDownload2;
        private LabelControl labelControl2;
        private HyperLinkEdit linkDownload;
        /// <summary>
        /// Created in OnFormLoad; OnCheckDelegate reads the new version text and both download
        /// links from it.
        /// </summary>
        private ZalneNex.Msg.NewVersionChecker m_checker;

        /// <summary>
        /// 构造函数
        /// </summary>
        public dlgUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            DevExpress.Utils.SuperToolTip toolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip toolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.xtraGroupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.linkDownload2 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.linkDownload = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraGroupControl1)).BeginInit();
            this.xtraGroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDownload2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDownload.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(224, 137);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // xtraGroupControl1
            // 
            this.xtraGroupControl1.Controls.Add(this.marqueeProgressBarControl1);
            this.xtraGroupControl1.Controls.Add(this.labelControl2);
            this.xtraGroupControl1.Controls.Add(this.labelControl1);
            this.xtraGroupControl1.Controls.Add(this.linkDownload2);
            this.xtraGroupControl1.Controls.Add(this.linkDownload);
            this.xtraGroupControl1.Location = new System.Drawing.Point(14, 14);
            this.xtraGroupControl1.Name = "xtraGroupControl1";
            this.xtraGroupControl1.Size = new System.Drawing.Size(303, 117);
            this.xtraGroupControl1.TabIndex = 2;
            this.xtraGroupControl1.Text = "";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(6, 33);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(291, 18);
            this.marqueeProgressBarControl1.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "正在检查...";
            // 
            // linkDownload2
            // 
            this.linkDownload2.EditValue = "";
            this.linkDownload2.Location = new System.Drawing.Point(110, 78);
            this.linkDownload2.Name = "linkDownload2";
            this.linkDownload2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkDownload2.Properties.Appearance.Options.UseBackColor = true;
            this.linkDownload2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkDownload2.Properties.Caption = "http://203.0.113.20";
            this.linkDownload2.Size = new System.Drawing.Size(77, 19);
            toolTipItem3.Text = "";
            toolTip2.Items.Add(toolTipItem3);
            this.linkDownload2.SuperTip = toolTip2;
            this.linkDownload2.TabIndex = 1;
            this.linkDownload2.Visible = false;
            // 
            // linkDownload
            // 
            this.linkDownload.EditValue = "";
            this.linkDownload.Location = new System.Drawing.Point(5, 77);
            this.linkDownload.Name = "linkDownload";
            this.linkDownload.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkDownload.Properties.Appearance.Options.UseBackColor = true;
            this.linkDownload.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkDownload.Properties.Caption = "http://203.0.113.20";
            this.linkDownload.Size = new System.Drawing.Size(77, 19);
            toolTipItem1.Text = "";
            toolTip1.Items.Add(toolTipItem1);
            this.linkDownload.SuperTip = toolTip1;
            this.linkDownload.TabIndex = 1;
            this.linkDownload.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 101);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(240, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "备用下载地址(若第一个无法连接，请访问此地址):";
            // 
            // dlgUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 173);
            this.Controls.Add(this.xtraGroupControl1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统升级";
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.xtraGroupControl1)).EndInit();
            this.xtraGroupControl1.ResumeLayout(false);
            this.xtraGroupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDownload2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDownload.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Built on Load, after InitializeComponent has created every control the callback
            // later updates.
            m_checker = new ZalneNex.Msg.NewVersionChecker(this, OnCheckDelegate);
            m_checker.Check();
        }

        //检查结果返回
        //result为-1表示无法获取更新信息
        //为4则表示当前版本为最新版本
        //为5表示检查出有新版本
        private void OnCheckDelegate(int result)
        {
            string strInfo = "正在检查...";
            // Any code other than -1, 4 or 5 matches no branch, so the label keeps the checking
            // text, no sound plays and both links stay hidden.
            if (result == -1)
            {
                strInfo = "无法从服务器获取更新信息";
                ZalneNex.PublicFunc.PlayErrorSound();
            }
            else if (result == 4)
            {//当前是最新版本
                strInfo = "当前已经是最新版本";
                ZalneNex.PublicFunc.PlayOKSound();
            }
            else if (result == 5)
            {//发现新版本
                strInfo = string.Format("发现新版本：{0}", m_checker.m_strNewVersion);
                ZalneNex.PublicFunc.PlayOKSound();

                //显示升级包下载链接
                linkDownload.Text = m_checker.m_strDownloadLink1;
                linkDownload.Visible = true;

                //显示备用下载地址
                linkDownload2.Text = m_checker.m_strDownloadLink2;
                linkDownload2.Visible = true;
            }

			labelControl1.Text = strInfo;
            Console.WriteLine(result);

            // Reached for every code, so the marquee halts even when the result is unrecognised.
            marqueeProgressBarControl1.Properties.Stopped = true;
        }
	}
}
