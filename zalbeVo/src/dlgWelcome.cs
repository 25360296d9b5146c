/*
 * Shows a welcome window with one clickable help label anchored to the bottom-right corner. On
 * load the form sets a light blue background. If the configuration supplies a main image, that
 * image is stretched over the form. Clicking the label calls the main window's 帮助教程 method through
 * Main.Instance.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace zalbeVo
{
    public class dlgWelcome : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblHelp;

        public dlgWelcome()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.lblHelp.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblHelp.Appearance.Image = global::zalbeVo.Properties.Resources._230_0_286;
            this.lblHelp.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHelp.Appearance.Options.UseFont = true;
            this.lblHelp.Appearance.Options.UseForeColor = true;
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelp.Location = new System.Drawing.Point(416, 487);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(165, 35);
            this.lblHelp.SuperTip = superToolTip1;
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "帮助教程";
            superToolTip1.Items.Add(toolTipItem4);
            toolTipItem4.Text = "点击此处查看《电玩店宝客户端》使用帮助教程";
            this.lblHelp.Click += new EventHandler(lblHelp_Click);
            // 
            // WelcomeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 534);
            this.Controls.Add(this.lblHelp);
            this.Name = "WelcomeFrm";
            this.Text = "";
            this.Load += new EventHandler(this._FormLoad);
            this.ResumeLayout(false);
        }

        private void _FormLoad(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(196, 215, 242);
            Image image = Data.SysCfg.GetAppImage_Main();
            // When no image is returned, the form shows only the solid color set just above.
            if (image != null)
            {
                this.BackgroundImageLayout = ImageLayout.Stretch;
                this.BackgroundImage = image;
            }
        }

        void lblHelp_Click(object sender, EventArgs e)
        {
            Main.Instance.帮助教程();
        }
    }
}
