/*
 * A borderless modal dialog runs an IWaitingBase object's Init on a background thread while it
 * shows progress, status text and elapsed time. Show gets the single static instance from
 * GetInstance, and the constructor binds the object's ProgressMsg delegate to OnProgressMsg. The
 * worker reports through SendMsg, which queues that delegate onto the UI thread. An mtInfo message
 * updates the text, mtError stops the timer and shows the close button, and any other type closes
 * the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex;
using ZalneNex.DlForm;

namespace SplashWindow
{
    public class SplashDlg : XtraForm       // 进度条窗体
    {
        private static SplashDlg instance;                    // 显示信息用
        private Thread workThread;             // 线程
        private DateTime startTime;  // 开始时间
        private IWaitingBase form;              // 需要初始化的对象
        /// <summary>
        /// 显示窗体
        /// </summary>
        /// <param name="form">窗体</param>
        public static void Show(IWaitingBase form)
        {
            GetInstance(form).ShowDialog();
            // ShowDialog returns only after the dialog closes, so clearing the instance here makes
            // the next Show build a new dialog bound to its own object.
            instance = null;
        }

        /// <summary>
        /// 返回进度对话框实例
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        public static SplashDlg GetInstance(IWaitingBase form)
        {
            // The instance is created once and reused until Show returns. A call with a different
            // form before then still returns that instance, which is bound to its own form.
            if (instance == null)
            {
                instance = new SplashDlg(form);
            }

            return instance;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        protected SplashDlg(IWaitingBase form)
        {
            InitializeComponent();              // 窗体初始化
            this.form = form;

            // SendMsg invokes whatever ProgressMsg holds when it is called, so replacing this
            // delegate later would redirect progress messages away from this dialog.
            this.form.ProgressMsg = OnProgressMsg;              // 绑定处理进度条委托
        }

        private void SplashDlg_Load(object sender, EventArgs e)
        {
            this.btnClose.Visible = false;                // 不显示关闭按钮
            FormDrag.AddForm(this, new Point(0, 0));      // 拖动窗体
            this.panel1.MouseDown += panel1_MouseDown;   // 拖动窗体
            this.panel1.MouseMove += panel1_MouseMove;   // 拖动进度窗
            // The worker starts in Load, after the window handle exists, because SendMsg uses
            // BeginInvoke, which needs a handle.
            this.workThread = new Thread(DoInit);         // 线程
            this.workThread.IsBackground = true;          // 后台执行
            this.workThread.Start();                      // 开始线程
            this.timer1.Enabled = true;                   // 启动定时器
            startTime = DateTime.Now;                    // 开始时间
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            // The panel covers the whole client area, so panel presses are raised as the form's
            // own MouseDown and MouseMove events.
            base.OnMouseDown(e);
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }

        private void DoInit()
        {
            this.form.Init(this);                        // 进度条初始化

            PublicFunc.ShowConsole(MethodBase.GetCurrentMethod(), "完成初始化");
        }

        private void OnProgressMsg(MsgType msg, string str, int nProgress)
        {
            // The progress value is applied for every message type, including the one that closes
            // the dialog.
            this.progress.EditValue = nProgress;

            switch (msg)
            {
                case MsgType.mtInfo:
                    this.label1.Text = str;
                    return;

                case MsgType.mtError:
                    this.timer1.Enabled = false;  // 停止定时器
                    this.label1.Text = str;
                    // btnClose has DialogResult.Cancel, so clicking it ends the modal ShowDialog
                    // call.
                    this.btnClose.Visible = true;  // 显示关闭按钮
                    return;

                default:
                    // Closing a modal dialog ends ShowDialog in Show. The worker is a background
                    // thread, so it does not keep the process alive.
                    Close();
                    Console.WriteLine(this.workThread.IsAlive);
                    PublicFunc.ShowConsole(MethodBase.GetCurrentMethod(), "初始化结束");
                    return;
            }
        }


        /// <summary>
        /// 外界需要显示文本信息和进度的地方调用
        /// </summary>
        /// <param name="msg">文本消息</param>
        /// <param name="text"></param>
        /// <param name="nProgress">进度（0-100）</param>
        public void SendMsg(MsgType msg, string text, int nProgress)
        {
            // BeginInvoke queues the call and returns at once, so the worker does not wait for the
            // UI update.
            BeginInvoke(this.form.ProgressMsg, msg, text, nProgress);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            var now = DateTime.Now;                       // 当前时间
            var ts = now.Subtract(startTime);            // 差异
            // Example: after 125 seconds, TotalMinutes is about 2.08, so minutes is 2 and
            // ts.Seconds is 5, which displays "2分5秒". Under a minute, the minutes part is left
            // out.
            var minutes = (int) Math.Truncate(ts.TotalMinutes); // 分钟

            this.labTime.Text = string.Format(@"用时共计：{0}{1}", minutes > 0 ? minutes + @"分" : "", ts.Seconds + @"秒");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///     初始化窗体
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof (SplashDlg));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new PanelControl();
            this.btnClose = new SimpleButton();
            this.label3 = new Label();
            this.progress = new ProgressBarControl();
            this.label2 = new Label();
            this.label1 = new Label();
            this.labTime = new Label();
            this.labCpu = new Label();
            ((ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.progress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += this.timer1_Tick;
            // 
            // panel1
            // 
            this.panel1.ContentImage = zalbeVo.Properties.Resources.login;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.progress);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labTime);
            this.panel1.Controls.Add(this.labCpu);
            this.panel1.Location = new Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(406, 227);
            this.panel1.TabIndex = 7;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(322, 126);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(64, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(18, 75);
            this.label3.Name = "label3";
            this.label3.Size = new Size(55, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "时间统计: ";
            // 
            // progress
            // 
            this.progress.Location = new Point(13, 95);
            this.progress.Name = "progress";
            this.progress.Properties.ProgressViewStyle = ProgressViewStyle.Broken;
            this.progress.Properties.ShowTitle = true;
            this.progress.Size = new Size(373, 21);
            this.progress.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(20, 129);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "系统状态：正常";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(96, 129);
            this.label1.Name = "label1";
            this.label1.Size = new Size(107, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            // 
            // labTime
            // 
            this.labTime.BackColor = Color.Transparent;
            this.labTime.ForeColor = Color.Blue;
            this.labTime.Location = new Point(208, 75);
            this.labTime.Name = "labTime";
            this.labTime.Size = new Size(156, 14);
            this.labTime.TabIndex = 3;
            this.labTime.Text = "时间：";
            this.labTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labCpu
            // 
            this.labCpu.AutoSize = true;
            this.labCpu.BackColor = Color.Transparent;
            this.labCpu.Location = new Point(161, 75);
            this.labCpu.Name = "labCpu";
            this.labCpu.Size = new Size(35, 14);
            this.labCpu.TabIndex = 3;
            this.labCpu.Text = "Kret：";
            // 
            // SplashDlg
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(408, 230);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = zalbeVo.Properties.Resources.AppIcon;
            this.Name = "SplashDlg";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "初始化";
            this.Load += this.SplashDlg_Load;
            ((ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.progress.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private IContainer components;
        private Label label2;
        private Label label1;
        private Label label3;
        private System.Windows.Forms.Timer timer1;
        private Label labTime;
        private Label labCpu;
        private ProgressBarControl progress;
        private SimpleButton btnClose;
        private PanelControl panel1;
    }
}
