namespace ZalneNex.DlForm
{
    /// <summary>
    /// 进度消息的类型：mtInfo 显示文字，mtError 显示错误并停下，mtEnd 结束进度窗。
    /// </summary>
    public enum MsgType
    {
        mtInfo,
        mtError,
        mtEnd
    }

    /// <summary>
    /// 进度消息的处理函数
    /// </summary>
    public delegate void ProgressMsgHandler(MsgType msg, string text, int nProgress);

    /// <summary>
    /// 由进度窗（SplashWindow.SplashDlg）在后台线程中初始化的对象。
    /// </summary>
    public interface IWaitingBase
    {
        /// <summary>
        /// 进度窗绑定的消息处理函数
        /// </summary>
        ProgressMsgHandler ProgressMsg { get; set; }

        /// <summary>
        /// 在后台线程中运行；通过 dlg.SendMsg 报告进度，最后发 mtEnd。
        /// </summary>
        void Init(SplashWindow.SplashDlg dlg);
    }
}
