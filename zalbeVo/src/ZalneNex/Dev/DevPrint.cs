using DevExpress.XtraGrid;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 打印表格：标题下注明制单人；bPreview 为 true 时先预览。
    /// </summary>
    public static class DevPrint
    {
        public static void Print(GridControl grid, string strTitle, string strBillPerson, bool bPreview)
        {
            // The grid stand-in prints one title line, so the bill person follows the title there.
            string strCaption = string.IsNullOrEmpty(strBillPerson) ? strTitle : strTitle + "    " + strBillPerson;
            if (bPreview)
            {
                grid.ShowPrintPreview(strCaption);
            }
            else
            {
                grid.Print();
            }
        }
    }
}
