namespace ZalneNex.Interface
{
    /// <summary>
    /// 可导出的窗口
    /// </summary>
    public interface IExport
    {
        void Export();
    }
}
