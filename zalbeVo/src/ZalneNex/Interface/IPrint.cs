namespace ZalneNex.Interface
{
    /// <summary>
    /// 可打印的窗口
    /// </summary>
    public interface IPrint
    {
        void Print(bool bPreview);
    }
}
