/*
 * Fills a list box with every HelpType enum value; double-clicking one hands it, with this form as
 * owner, to HelpManager.Instance.ShowHelp.
 */
using System;
using System.Windows.Forms;
using ZalneNex.Utility;

namespace zalbeVo.Report
{
    /// <summary>
    /// 帮助教程: 列出帮助主题, 双击打开
    /// </summary>
    public class HelpPage : DevExpress.XtraEditors.XtraForm
    {
        public HelpPage()
        {
            InitializeComponent();
            // InitializeComponent must run first, since it creates lstTopics.
            foreach (HelpType htType in Enum.GetValues(typeof(HelpType)))
                lstTopics.Items.Add(htType);
        }

        private void lstTopics_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with nothing selected leaves SelectedItem null, and unboxing null to
            // HelpType would throw.
            if (lstTopics.SelectedItem == null)
                return;
            HelpManager.Instance.ShowHelp(this, (HelpType)lstTopics.SelectedItem);
        }

        private ListBox lstTopics;

        private void InitializeComponent()
        {
            this.lstTopics = new ListBox();
            this.SuspendLayout();
            this.lstTopics.Dock = DockStyle.Fill;
            this.lstTopics.Name = "lstTopics";
            this.lstTopics.DoubleClick += new EventHandler(this.lstTopics_DoubleClick);
            this.ClientSize = new System.Drawing.Size(400, 500);
            this.Controls.Add(this.lstTopics);
            this.Name = "HelpPage";
            this.Text = "帮助教程";
            this.ResumeLayout(false);
        }
    }
}
