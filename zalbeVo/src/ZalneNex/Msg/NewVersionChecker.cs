/*
 * Checks an update server for a version newer than SysCfg.AssemblyVersion and reports the outcome
 * as an integer state. Init starts a one-shot Windows Forms timer, and when it fires Check starts
 * a background thread that requests the content ini asynchronously. The callback saves the text
 * reply to a temp file and reads its [Update] section through Process. If the listed version is
 * newer, it then requests the package file and stores that text in m_strContent. Results reach the
 * handler through Handle, on the parent control's UI thread, and the default handler opens the
 * update dialog only for state 5.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Reflection;
using System.IO;
using ZalneNex.Utility;
using zalbeVo.Data;

namespace ZalneNex.Msg
{
    public class NewVersionChecker
    {
        /// <summary>
        /// nState values are -1 for a failed or timed-out request, 1 for a non-OK HTTP status, 2
        /// for a non-text reply, 3 for a blank [Update] key, 4 when no newer version is listed, and
        /// 5 when the package text has been read into m_strContent.
        /// </summary>
        public delegate void CheckDelegate(int nState);
        public event CheckDelegate m_eCheckHandler = null;

        private readonly string m_strCurVersion; 
        private readonly int m_nPeriod;
        private readonly string m_strContentUrl;
        private readonly string m_strDownloadLink; 

        /// <summary>
        /// Process fills these from the server's ini; until a check reaches that step they keep
        /// their constructor values, and PopupUpdate reads them.
        /// </summary>
        public string m_strNewVersion;
        public string m_strDate;
        public string m_strDownloadLink1;
        public string m_strDownloadLink2;
        private string m_strDownload;
        public string m_strContent;

        private System.Windows.Forms.Timer m_timer;

        public Control m_parent;

        /// <summary>
        /// The download links start as server-relative defaults; Process replaces them with the
        /// LinkReg, LinkFree and MoreInfo keys.
        /// </summary>
        public NewVersionChecker(Control parent, CheckDelegate handler)
        {
            m_strDownload = "http://updates.example/xyerp/down/down.htm";
            // The server comes from the setting UpdateServer (Properties/Settings.cs).
            string strServer = zalbeVo.Properties.Settings.Default.UpdateServer;
            m_strDownloadLink2 = strServer + "down/down.htm";
            m_parent = parent;
            m_eCheckHandler = handler;
            // With no caller handler, the built-in OnCheckResult is subscribed, so a found update
            // opens the dialog.
            if (m_eCheckHandler == null)
                m_eCheckHandler += new CheckDelegate(OnCheckResult);
            m_strCurVersion = SysCfg.AssemblyVersion;
            // Two minutes, the delay before the single check that Init schedules.
            m_nPeriod = 120 * 1000;
            m_strContentUrl = strServer + "Content.xml";
            m_strDownloadLink = strServer + "Package.ini";
            m_strDownloadLink1 = strServer + "down/down.htm";
            m_strNewVersion = "";
            m_strDate = "";
            m_strContent = "";
        }

        private void OnCheckResult(int e)
        {
            if (e == 5) PopupUpdate();
        }

        /// <summary>
        /// A Windows Forms timer ticks through the message loop, so this must be called on a UI
        /// thread; calling it again creates another timer.
        /// </summary>
        public void Init()
        {
            m_timer	= new System.Windows.Forms.Timer();
            m_timer.Interval = m_nPeriod;
            m_timer.Enabled = true;
            m_timer.Tick += new System.EventHandler( this.OnTimer ); 
        }

        private void OnTimer(Object e, EventArgs m)
        {
            // Disabling the timer first makes it one-shot, so each Init leads to one check rather
            // than one every two minutes.
            m_timer.Enabled = false;
            Check();
        }

        private void PopupUpdate()
        {
            // Runs on the UI thread, reached through Handle with state 5, after both the version
            // data and the package text have been stored.
            dlgMsgUpdate h = new dlgMsgUpdate();

            h.DownloadLinkReg = m_strDownloadLink1;
            h.DownloadLinkFree = m_strDownloadLink2;
            h.MoreInfoLink = m_strDownload;

            string strMsg = string.Format("有“新侠媄协同进销存系统\nSales & Inventory”的新版本({0},{1})，点击“现在更新”进行升级，\n升级为覆盖安装，不影响您的数据。", m_strNewVersion, m_strDate );
            h.Content = m_strContent;
            dlgMsg.Show("更新", strMsg, h);   
        }

        public void Check()
        {
            // Runs the network work off the UI thread; as a background thread it does not keep the
            // process alive on exit.
            Thread th = new Thread(ThreadAction);
            th.IsBackground = true;
            th.Start();
        }
   
        private void ThreadAction()
        {
		    HttpWebRequest webRequest =	(HttpWebRequest)WebRequest.Create(m_strContentUrl);

            //发送异步请求
            try
            {
                BeginRequest(webRequest);
            }
            catch (Exception e)
            {
                // Traced only: a server that cannot be reached gives no message box.
                PublicFunc.ShowConsole(MethodInfo.GetCurrentMethod(), e.Message, m_strContentUrl);
                Handle(-1);
            }        
        }

        /// <summary>
        /// 异步请求内容结束后调用
        /// </summary>
        /// <param name="ar">异步操作完成状态</param>
        private void CallbackMethod(IAsyncResult ar)
        {     
            HttpWebRequest request;
            Stream stm;
            byte[] buf;
            int len;
            string strUpGradeIni;
        
            // An incomplete operation returns without calling Handle, so no state is reported for
            // it.
            if (false == ar.IsCompleted) return;

            request = ar.AsyncState as HttpWebRequest;

            try
            {
                //接收请求response
                HttpWebResponse response = request.EndGetResponse(ar) as HttpWebResponse;
            
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    if (response.ContentType.Contains("text"))
                    {
                        stm = response.GetResponseStream();
                        // The buffer is sized from the Content-Length header; the loop stops when
                        // it is full or the stream ends, and len holds the bytes actually read.
                        buf = new byte[response.ContentLength];
                        len = 0;
                        int nRead;
                        while (len < buf.Length && (nRead = stm.Read(buf, len, buf.Length - len)) > 0)
                            len += nRead;
                        stm.Close();
                        response.Close();

                        // The file is named after the current time to the second; FileMode.Create
                        // replaces any file of the same name.
                        strUpGradeIni = Path.Combine(Path.GetTempPath(), DateTime.Now.ToString("yyMMddHHmmss") + ".ini");

                        //写文件
                        FileStream fs = new FileStream(strUpGradeIni, FileMode.Create, FileAccess.ReadWrite);
                        fs.Write(buf, 0, len);
                        fs.Close();

                        // One callback serves both requests, and the request URI tells the content
                        // ini apart from the package file.
                        if (request.RequestUri.ToString() == m_strContentUrl)
                        {
                            if (Process(strUpGradeIni))
                            {
                                Version vCur, vNew;
                                // System.Version compares numerically when both strings parse:
                                // current 1.2.9 against new 1.2.10 counts as newer, while text
                                // comparison would put 1.2.9 after it. If either string fails to
                                // parse, a culture-sensitive string comparison decides.
                                bool bNewer = (Version.TryParse(m_strCurVersion, out vCur) && Version.TryParse(m_strNewVersion, out vNew)) ? vCur < vNew : m_strCurVersion.CompareTo(m_strNewVersion) < 0;
                                if (bNewer)
                                {
                                    // This second request fetches the package file, and its
                                    // callback ends with state 5.
                                    HttpWebRequest webRequest =	(HttpWebRequest)WebRequest.Create(m_strDownloadLink);                            

                                    //发送异步请求
                                    BeginRequest(webRequest);
                                }
                                else
                                {
                                    Handle(4) ;
                                }
                            }
                            else
                            {
                                Handle(3);
                            }
                        }
                        else // package 
                        {
                            StreamReader sr = new StreamReader(strUpGradeIni, Encoding.Default);

                            m_strContent = sr.ReadToEnd();
                            sr.Close();
                            Handle(5);
                        }
                    }
                    else
                    {
                        Handle(2);
                    }
                }
                else
                {
                    Handle(1);
                }
            }
            catch (Exception e)
            {
                // Any failure while reading, writing or parsing ends as state -1, including the
                // exception that an aborted request raises at EndGetResponse.
                PublicFunc.ShowConsole(MethodInfo.GetCurrentMethod(), e.Message);
                Handle(-1);
            }
        }

        /// <summary>
        /// 发送异步请求；服务器 m_nTimeout 毫秒内没有回应就取消，回调随即得到异常（结果 -1）。
        /// </summary>
        private void BeginRequest(HttpWebRequest webRequest)
        {
            IAsyncResult ar = webRequest.BeginGetResponse(CallbackMethod, webRequest);
            // The wait handle is watched once. If the response arrives within m_nTimeout, the wait
            // ends with bTimedOut false and nothing happens.
            ThreadPool.RegisterWaitForSingleObject(ar.AsyncWaitHandle, OnRequestTimeout, webRequest, m_nTimeout, true);
        }

        private static void OnRequestTimeout(object state, bool bTimedOut)
        {
            if (bTimedOut)
            {
                ((HttpWebRequest)state).Abort();
            }
        }

        private const int m_nTimeout = 15 * 1000;

        private void Handle( int e)
        {
            // BeginInvoke posts the state to the parent's UI thread, so the handler may touch
            // controls. Before the parent has a window handle, the result is dropped.
            if (m_parent.IsHandleCreated == true) m_parent.BeginInvoke(m_eCheckHandler, new object[] { e });
        }

        /// <summary>
        /// Returns false at the first blank key in the [Update] section, and fields read before it
        /// stay overwritten. For example, with Version and Date present but LinkReg blank, the new
        /// version and date are stored while the links keep their old values.
        /// </summary>
        private bool Process(string strIniFile)
        {
            Ini ini;
            string strValue;

            ini = new Ini(strIniFile);

            strValue = "";

            strValue = ini.IniReadValue("Update", "Version");
            if (strValue.Trim() == "") return false;
            m_strNewVersion = strValue.Trim();

            strValue = ini.IniReadValue("Update", "Date");
            if (strValue.Trim() == "") return false;
            m_strDate = strValue.Trim();

            strValue = ini.IniReadValue("Update", "LinkReg");
            if (strValue.Trim() == "") return false;
            m_strDownloadLink1 = strValue.Trim();

            strValue = ini.IniReadValue("Update", "LinkFree");
            if (strValue.Trim() == "") return false;
            m_strDownloadLink2 = strValue.Trim();

            strValue = ini.IniReadValue("Update", "MoreInfo");
            if (strValue.Trim() == "") return false;
            m_strDownload = strValue.Trim();

            return true;
        }       
    }
}
