// Stand-in for the handheld data collector (USB HID) import, whose library is missing. No collector
// can be reached here, so reading answers "none": ReadTable returns null and the stocktake import
// in dlgStocktaking.Session.cs (uc_btnImport_Click) does nothing.
using System.Data;

namespace ZalneNex.Hid
{
    public static class HidCollector
    {
        /// <summary>
        /// 读取数据采集器中的盘点数据；没有采集器时返回 null。
        /// </summary>
        public static DataTable ReadTable()
        {
            return null;
        }
    }
}
