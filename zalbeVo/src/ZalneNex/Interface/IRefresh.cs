/*
 * The signature matches EventHandler, so the method can be hooked to events directly.
 */
using System;

namespace ZalneNex.Interface
{
    /// <summary>
    /// 可刷新数据的窗口
    /// </summary>
    public interface IRefresh
    {
        void RefreshTheData(object sender, EventArgs e);
    }
}
