/*
 * Column names and texts for importing stock counts; in the error formats, {0} takes the row
 * number and {1} the column name.
 */
namespace ZalneNex.Utility.Import
{
    /// <summary>
    /// 导入盘点信息用到的列名和提示
    /// </summary>
    public static class Consts
    {
        public const string STR_BARCODE = "条码";
        public const string STR_AMOUNT = "数量";
        public const string IMPORT_START = "正在导入数据.....";
        public const string IMPORT_ERROR_EXCUTE_SQL = "第{0}行的数据保存失败";
        public const string IMPORT_ERROR_COL_DATA_NOT_ALLOW_EMPTY = "第{0}行：{1}不能为空.";
    }
}
