/*
 * Goods import dialog: reuses the supplier import window, hands it the goods importer, help topic,
 * caption and prompt, and renames the form.
 */
using System.Windows.Forms;

namespace ZalneNex.Utility.Import
{
    /// <summary>
    /// 导入商品信息（与导入供应商信息的窗口相同，只是导入对象、帮助主题和文字不同）
    /// </summary>
    public class frmImportSelect_Goods : frmImportSelect_Supplier
    {
        public frmImportSelect_Goods()
            : base(new ImportFromExcel_Goods(), HelpType.导入商品信息, "导入商品信息", "请选择符合格式要求的Excel文件导入商品信息。")
        {
            this.Name = "frmImportSelect_Goods";
        }
    }
}
