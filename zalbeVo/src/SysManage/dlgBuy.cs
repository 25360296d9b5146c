/*
 * Shows an HTML page in a WebBrowser that fills the dialog. On load, the page text comes from an
 * embedded GB2312 resource, or from Properties.Resources.html when that stream is absent, and each
 * "!!" in it becomes Data.SysCfg.HardID. The result is saved as res/html.txt under the application
 * path, and the browser then navigates to that file. DocumentCompleted rebuilds the same text and
 * sets it as DocumentText.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace zalbeVo.SysManage
{
    public class dlgBuy : DevExpress.XtraEditors.XtraForm
    {
        #region 自动生成
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser;

        public dlgBuy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(747, 542);
            this.webBrowser.TabIndex = 0;
            this.webBrowser.Url = new System.Uri("", System.UriKind.Relative);

            // 
            // dlgBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 542);
            this.Controls.Add(this.webBrowser);
            this.Name = "dlgBuy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "我要进货";
            this.Load += new System.EventHandler(this.dlgBuy_Load);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        /// <summary>
        /// Raised by Load. The browser reads the page from disk rather than from temp, so the file
        /// must be fully written and closed before Navigate.
        /// </summary>
        private void dlgBuy_Load(object sender, EventArgs e)
        {
            //加载
            string source=ZalneNex.Utility.Ini.IniAppPath()+"/res/html.txt";
            // GetManifestResourceStream returns null when no resource has this name, and that null
            // selects the branch below.
            System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("zalbeVo.Properties.Resources.html");
            string temp;
            // The embedded page is not in this build; the page text of Properties.Resources
            // stands in for it.
            if (stream == null)
            {
                temp = Properties.Resources.html;
            }
            else
            {
            System.IO.StreamReader streamReader = new System.IO.StreamReader(stream, Encoding.GetEncoding("GB2312"));
            // The buffer is sized by byte count, and each GB2312 character takes one or two bytes,
            // so the decoded text fits. For example, 2 ASCII letters plus 2 Chinese characters are
            // 6 bytes but 4 chars, so the last 2 slots stay '\0'.
            char[] html = new char[stream.Length];
            streamReader.Read(html, 0, (int)stream.Length);
            streamReader.Close();
            temp = new string(html);
            }

            // Overwrites any earlier copy; the res folder under the app path is made if missing.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(source));
            System.IO.StreamWriter sw = new System.IO.StreamWriter(source,false,Encoding.GetEncoding("GB2312"));

            // Every occurrence is replaced, so "id=!!&k=!!" gets HardID in both places.
            temp = temp.Replace("!!", Data.SysCfg.HardID);

            sw.Write(temp);
            sw.Close();
            webBrowser.Navigate(source);

        }
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The handler detaches itself first, so assigning DocumentText below, which completes
            // another document load, does not run this handler again.
            webBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);

            System.Reflection.Assembly localAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.IO.Stream myFile = localAssembly.GetManifestResourceStream("zalbeVo.Properties.Resources.html");
            System.IO.StreamReader myRead = new System.IO.StreamReader(myFile, Encoding.GetEncoding("GB2312"));
            char[] myText = new char[myFile.Length];
            myRead.Read(myText, 0, (int)myFile.Length);
            string buys = new string(myText);

            buys = buys.Replace("!!", Data.SysCfg.HardID);

            webBrowser.DocumentText = buys;
        }
    }
}
