namespace ZalneNex.Msg
{
    /// <summary>
    /// 提示窗（dlgMsg）被点击后显示详细内容的对象
    /// </summary>
    public interface IMsgHandler
    {
        void Show();
    }
}
