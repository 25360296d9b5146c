/*
 * LH returns its argument unchanged, null included.
 */
namespace ZalneNex
{
    /// <summary>
    /// 界面语言：LH 返回所给文字在当前语言中的写法；程序只有中文，原样返回。
    /// </summary>
    public static class Lan
    {
        public static string LH(string strText)
        {
            return strText;
        }
    }
}
