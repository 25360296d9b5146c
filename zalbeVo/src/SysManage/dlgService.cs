/*
 * Support dialog whose buttons hand off to the main window. The website and feedback buttons call
 * Main.Instance methods. The ordering button opens SysCfg.BuyLinkAddrReg through Main.OpenWeb. The
 * close button only cancels.
 */
using System;
using System.Windows.Forms;
using ZalneNex.Utility;
using zalbeVo.Data;

namespace zalbeVo.SysManage
{
    /// <summary>
    /// 客户服务: 官方网站、留言反馈、在线订购
    /// </summary>
    public class dlgService : DevExpress.XtraEditors.XtraForm
    {
        public dlgService()
        {
            InitializeComponent();
            HelpManager.Instance.Add(this, HelpType.技术支持);
        }

        private void btnWeb_Click(object sender, EventArgs e)
        {
            Main.Instance.官方网站();
        }

        private void btnFeedback_Click(object sender, EventArgs e)
        {
            Main.Instance.留言反馈();
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            // Uses the static Main.OpenWeb rather than the Main instance, passing the ordering
            // address kept in SysCfg.
            Main.OpenWeb(SysCfg.BuyLinkAddrReg);
        }

        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.SimpleButton btnWeb;
        private DevExpress.XtraEditors.SimpleButton btnFeedback;
        private DevExpress.XtraEditors.SimpleButton btnBuy;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        private void InitializeComponent()
        {
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnWeb = new DevExpress.XtraEditors.SimpleButton();
            this.btnFeedback = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuy = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblInfo.Location = new System.Drawing.Point(20, 20);
            this.lblInfo.Text = SysCfg.AppCaption;
            this.btnWeb.Location = new System.Drawing.Point(20, 55);
            this.btnWeb.Size = new System.Drawing.Size(100, 25);
            this.btnWeb.Text = "官方网站(&W)";
            this.btnWeb.Click += new System.EventHandler(this.btnWeb_Click);
            this.btnFeedback.Location = new System.Drawing.Point(130, 55);
            this.btnFeedback.Size = new System.Drawing.Size(100, 25);
            this.btnFeedback.Text = "留言反馈(&F)";
            this.btnFeedback.Click += new System.EventHandler(this.btnFeedback_Click);
            this.btnBuy.Location = new System.Drawing.Point(240, 55);
            this.btnBuy.Size = new System.Drawing.Size(100, 25);
            this.btnBuy.Text = "在线订购(&B)";
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(240, 100);
            this.btnClose.Size = new System.Drawing.Size(100, 25);
            this.btnClose.Text = "关  闭(&C)";
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(360, 140);
            this.Controls.AddRange(new Control[] { this.lblInfo, this.btnWeb, this.btnFeedback, this.btnBuy, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgService";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "客户服务";
            this.ResumeLayout(false);
        }
    }
}
