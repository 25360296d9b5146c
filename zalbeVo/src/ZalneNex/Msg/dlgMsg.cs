/*
 * Topmost, non-modal notice placed at the bottom-right corner of the primary screen's working
 * area, created through the static Show, which returns at once. 查看 closes the notice and then
 * calls the handler's Show; 关闭 only closes it. The notice has no taskbar entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneNex.Msg
{
    /// <summary>
    /// 屏幕右下角的提示窗：显示标题和消息，点“查看”后关闭并交给 IMsgHandler 显示详细内容。
    /// </summary>
    public class dlgMsg : Form
    {
        private Label lblMsg;
        private Button btnView;
        private Button btnClose;
        private IMsgHandler m_handler;

        public static void Show(string strTitle, string strMsg, IMsgHandler handler)
        {
            dlgMsg dlg = new dlgMsg(strTitle, strMsg, handler);
            dlg.Show();
        }

        protected dlgMsg(string strTitle, string strMsg, IMsgHandler handler)
        {
            m_handler = handler;
            this.lblMsg = new Label();
            this.btnView = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblMsg.Location = new Point(12, 12);
            this.lblMsg.Size = new Size(336, 76);
            this.lblMsg.Text = strMsg;
            this.btnView.Location = new Point(192, 96);
            this.btnView.Size = new Size(75, 23);
            this.btnView.Text = "查看";
            this.btnView.Click += new EventHandler(btnView_Click);
            this.btnClose.Location = new Point(273, 96);
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.ClientSize = new Size(360, 130);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            Rectangle rc = Screen.PrimaryScreen.WorkingArea;
            // WorkingArea leaves out the taskbar. With a 1920 by 1040 working area at the origin,
            // the top-left corner goes to (1920 - Width, 1040 - Height), where Width and Height
            // include the border around the 360 by 130 client area.
            this.Location = new Point(rc.Right - this.Width, rc.Bottom - this.Height);
            this.Text = strTitle;
            this.ResumeLayout(false);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Closing first removes the notice before the details appear; with a null handler the
            // click only closes it.
            this.Close();
            if (m_handler != null)
            {
                m_handler.Show();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
