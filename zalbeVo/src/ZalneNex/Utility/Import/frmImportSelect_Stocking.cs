/*
 * Stock-count import dialog built on the supplier import window with its own importer, help topic
 * and texts, plus a static Show that opens it modally.
 */
using System.Windows.Forms;

namespace ZalneNex.Utility.Import
{
    /// <summary>
    /// 导入盘点信息（与导入供应商信息的窗口相同，只是导入对象、帮助主题和文字不同）
    /// </summary>
    public class frmImportSelect_Stocking : frmImportSelect_Supplier
    {
        public frmImportSelect_Stocking()
            : base(new ImportFromExcel_Stocking(), HelpType.导入盘点信息, "导入盘点信息", "请选择盘点完成的Excel文件导入盘点信息。")
        {
            this.Name = "frmImportSelect_Stocking";
        }

        /// <summary>
        /// 显示导入窗口，返回窗口的结果
        /// </summary>
        public static new DialogResult Show()
        {
            // The using disposes the form once ShowDialog returns, because a form shown modally is
            // not disposed when it closes.
            using (frmImportSelect_Stocking dlg = new frmImportSelect_Stocking())
            {
                return dlg.ShowDialog();
            }
        }
    }
}
