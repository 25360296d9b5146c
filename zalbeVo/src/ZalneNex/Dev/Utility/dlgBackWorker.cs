/*
 * Progress form that runs eProgressFunc on a BackgroundWorker once it is shown, then reports the
 * outcome. Load copies the message fields into the labels; Shown switches to the running message
 * and starts the worker. The completion handler runs on the UI thread, sets the bar and the
 * success or failure text, and enables OK. Because Load reads the fields, they must be set before
 * Show or ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneNex.Dev.Utility
{
    /// <summary>
    /// 进度窗口：显示后在后台线程运行 eProgressFunc，完成后显示成功或失败的信息；
    /// 关闭时 eProgressFunc 返回 true 为 DialogResult.OK，否则为 Cancel。
    /// </summary>
    public class dlgBackWorker : Form
    {
        public delegate bool ProgressFuncDelegate();

        public event ProgressFuncDelegate eProgressFunc;

        public string m_strTitleForm = "";
        public string m_strTitleInit = "";
        public string m_strMsgInit = "";
        public string m_strMsgRunning = "";
        public string m_strMsgSucceed = "";
        public string m_strMsgFailed = "";

        private Label lblTitle;
        private Label lblMsg;
        private ProgressBar progressBar;
        private Button btnOK;
        private BackgroundWorker worker;
        private bool m_bResult;

        public dlgBackWorker()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblMsg = new Label();
            this.progressBar = new ProgressBar();
            this.btnOK = new Button();
            this.worker = new BackgroundWorker();
            this.SuspendLayout();
            this.lblTitle.Location = new Point(12, 12);
            this.lblTitle.Size = new Size(360, 20);
            this.lblMsg.Location = new Point(12, 40);
            this.lblMsg.Size = new Size(360, 36);
            this.progressBar.Location = new Point(12, 80);
            this.progressBar.Size = new Size(360, 18);
            this.progressBar.Style = ProgressBarStyle.Marquee;
            this.btnOK.Location = new Point(297, 108);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Enabled = false;
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            this.ClientSize = new Size(384, 141);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(dlgBackWorker_Load);
            this.Shown += new EventHandler(dlgBackWorker_Shown);
            this.ResumeLayout(false);
        }

        private void dlgBackWorker_Load(object sender, EventArgs e)
        {
            this.Text = m_strTitleForm;
            this.lblTitle.Text = m_strTitleInit;
            this.lblMsg.Text = m_strMsgInit;
        }

        private void dlgBackWorker_Shown(object sender, EventArgs e)
        {
            this.lblMsg.Text = m_strMsgRunning;
            this.worker.RunWorkerAsync();
        }

        /// <summary>
        /// Each subscribed function runs in turn and their results are ANDed, so one false fails
        /// the run but later functions still execute; with no subscribers the result is true.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ProgressFuncDelegate func = eProgressFunc;
            bool bResult = true;
            if (func != null)
            {
                foreach (ProgressFuncDelegate f in func.GetInvocationList())
                {
                    // f() comes first so that && can't skip a call after an earlier false.
                    bResult = f() && bResult;
                }
            }
            e.Result = bResult;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown by a function arrives here as e.Error; it is shown and counted
            // as a failure.
            if (e.Error != null)
            {
                PublicFunc.ShowExceptionErr(e.Error, System.Reflection.MethodBase.GetCurrentMethod(), m_strTitleForm);
                m_bResult = false;
            }
            else
            {
                m_bResult = (bool)e.Result;
            }
            this.progressBar.Style = ProgressBarStyle.Continuous;
            this.progressBar.Value = m_bResult ? this.progressBar.Maximum : 0;
            this.lblMsg.Text = m_bResult ? m_strMsgSucceed : m_strMsgFailed;
            this.btnOK.Enabled = true;
            // With ControlBox off, OK is the only way to close the form, and it stays disabled
            // until this point.
            this.btnOK.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = m_bResult ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }
    }
}
