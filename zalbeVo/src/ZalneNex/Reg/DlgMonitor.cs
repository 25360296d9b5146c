/*
 * Shows a borderless modal warning dialog when a device-node change is reported and
 * DogCommon.MonitorKey returns false, and closes it once a later check returns true. A window
 * procedure, such as this dialog's own WndProc, hands each message to DoDogMonitor. On
 * WM_DEVICECHANGE with DBT_DEVNODES_CHANGED it runs the check and posts WM_MSG_MONITOR back to the
 * same window, with wParam 1 for pass or 0 for fail. Handling that posted message either closes
 * the dialog behind the handle or opens a new one over the host. The static m_bIsShown flag, set
 * on load and cleared on close, stops a second dialog from opening.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Runtime.InteropServices;
using ZalneNex.DlForm;
using zalbeVo.Data;

namespace ZalneNex.Reg
{
    public class DlgMonitor : DevExpress.XtraEditors.XtraForm
    {
        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Windows device-change message codes; of the DBT values only DBT_DEVNODES_CHANGED is
        /// tested below.
        /// </summary>
        public const int WM_DEVICECHANGE = 0x0219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_CONFIGCHANGECANCELED = 0x0019;
        public const int DBT_CONFIGCHANGED = 0x0018;
        public const int DBT_CUSTOMEVENT = 0x8006;
        public const int DBT_DEVICEQUERYREMOVE = 0x8001;
        public const int DBT_DEVICEQUERYREMOVEFAILED = 0x8002;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        public const int DBT_DEVICEREMOVEPENDING = 0x8003;
        public const int DBT_DEVICETYPESPECIFIC = 0x8005;
        public const int DBT_DEVNODES_CHANGED = 0x0007;
        public const int DBT_QUERYCHANGECONFIG = 0x0017;
        public const int DBT_USERDEFINED = 0xFFFF;

        /// <summary>
        /// Private message id for the check result; 0x0500 lies above WM_USER (0x0400), so it
        /// cannot clash with system messages.
        /// </summary>
        public const int WM_MSG_MONITOR = 0x0500;
        #region 控件变量
        /// <summary>
        /// Set only in DoDogMonitor's pass path, just before Close, so OnDlgClosing lets that close
        /// through.
        /// </summary>
        public bool m_bAllowClose;
        /// <summary>
        /// Static so DoDogMonitor, running for any window handle, can tell whether a dialog is
        /// already open.
        /// </summary>
        public static bool m_bIsShown;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label ldText;
        private DevExpress.XtraEditors.GroupControl grpMonitor;
        private DevExpress.XtraEditors.LabelControl lbIcon;
        #endregion

        #region 构造和析构函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DlgMonitor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// OnLoad事件处理
        /// </summary>
        private void OnLoad(object e, System.EventArgs m)
        {
            this.FormClosing += new FormClosingEventHandler(OnDlgClosing);
            this.grpMonitor.Text = string.Format("{0}", SysCfg.AppCaption);
            FormDrag.AddForm(this, new Point(0, 0));
            this.grpMonitor.MouseDown += new MouseEventHandler(OnMouseDown);
            this.grpMonitor.MouseMove += new MouseEventHandler(OnMouseMove);
            m_bIsShown = true;
        }
        /// <summary>
        /// 鼠标按下
        /// </summary>
        private void OnMouseDown(object e, MouseEventArgs m)
        {
            base.OnMouseDown(m); ;
        }
        /// <summary>
        /// 鼠标滑过
        /// </summary>
        private void OnMouseMove(object e, MouseEventArgs m)
        {
            base.OnMouseMove(m);
        }
        /// <summary>
        /// 关闭事件处理
        /// </summary>
        private void OnDlgClosing(object e, FormClosingEventArgs m)
        {
            // Form.Close reports UserClosing too, so without m_bAllowClose the pass path could not
            // close the dialog; other reasons, such as application exit, always close it and clear
            // the flag.
            if (m.CloseReason == CloseReason.UserClosing)
            {
                if (!m_bAllowClose)
                {
                    m.Cancel = true;
                    return;
                }
            }
            m_bIsShown = false;
        }
        public static void InitMonitor()
        {
            DogCommon.InitKeyHID();
        }

        protected override void WndProc(ref Message m)
        {
            // Runs before base handling so the dialog's own window also reacts to device changes
            // while it is shown.
            DoDogMonitor(this.Handle, ref m);
            base.WndProc(ref m);
        }
        /// <summary>
        /// 监测系统事件
        /// </summary>
        public static void DoDogMonitor(IntPtr handle, ref Message m)
        {
            try
            {
                DlgMonitor monitor = null;
                if (m.Msg == WM_DEVICECHANGE)
                {
                    // For example, wParam 0x0007 matches DBT_DEVNODES_CHANGED and triggers the
                    // check; arrival or removal codes are ignored.
                    int nVal = m.WParam.ToInt32();
                    if (nVal == DBT_DEVNODES_CHANGED)
                    {
                        bool isPassed = DogCommon.MonitorKey();
                        // Posted rather than acted on here, so the result comes back as a separate
                        // WM_MSG_MONITOR through this same method after the current message
                        // returns.
                        PostMessage(handle, WM_MSG_MONITOR, (IntPtr)(isPassed ? 1 : 0), (IntPtr)0);
                    }
                }
                if (m.Msg == WM_MSG_MONITOR)
                {
                    IntPtr wParam = m.WParam;
                    if (wParam.ToInt32() == 1)
                    {
                        // The cast gives null when the handle belongs to a host form, so a pass
                        // reported there closes nothing.
                        monitor = DevExpress.XtraEditors.XtraForm.FromHandle(handle) as DlgMonitor;
                        if (monitor != null)
                        {
                            monitor.m_bAllowClose = true;
                            monitor.Close();
                        }
                    }
                    else
                    {
                        Type type = DevExpress.XtraEditors.XtraForm.FromHandle(handle).GetType();
                        // Opens nothing when the handle is itself a DlgMonitor or one is already
                        // showing; ShowDialog blocks until the dialog closes.
                        if (type != typeof(DlgMonitor) && !m_bIsShown)
                        {
                            new DlgMonitor().ShowDialog(DevExpress.XtraEditors.XtraForm.FromHandle(handle));
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any failure during the check or dialog handling is shown to the user instead of
                // escaping the window procedure.
                MessageBox.Show(exp.Message);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMonitor));
            this.ldText = new System.Windows.Forms.Label();
            this.grpMonitor = new DevExpress.XtraEditors.GroupControl();
            this.lbIcon = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpMonitor)).BeginInit();
            this.grpMonitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // ldText
            // 
            this.ldText.AutoSize = true;
            this.ldText.Location = new System.Drawing.Point(142, 64);
            this.ldText.Name = "ldText";
            this.ldText.Size = new System.Drawing.Size(91, 14);
            this.ldText.TabIndex = 0;
            this.ldText.Text = "ldText";
            // 
            // grpMonitor
            // 
            this.grpMonitor.CaptionImage = zalbeVo.Properties.Resources.warnning;
            this.grpMonitor.Controls.Add(this.lbIcon);
            this.grpMonitor.Controls.Add(this.ldText);
            this.grpMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMonitor.Location = new System.Drawing.Point(0, 0);
            this.grpMonitor.Name = "grpMonitor";
            this.grpMonitor.Size = new System.Drawing.Size(344, 128);
            this.grpMonitor.TabIndex = 1;
            this.grpMonitor.Text = "grpMonitor";
            // 
            // lbIcon
            // 
            this.lbIcon.Appearance.Image = zalbeVo.Properties.Resources.warnning;
            this.lbIcon.Appearance.Options.UseImage = true;
            this.lbIcon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbIcon.Location = new System.Drawing.Point(10, 27);
            this.lbIcon.Name = "lbIcon";
            this.lbIcon.Size = new System.Drawing.Size(109, 95);
            this.lbIcon.TabIndex = 2;
            // 
            // DlgMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 128);
            this.Controls.Add(this.grpMonitor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgMonitor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "D lg M o ni t or";
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.grpMonitor)).EndInit();
            this.grpMonitor.ResumeLayout(false);
            this.grpMonitor.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
