namespace zalbeVo.POS.Print
{
    /// <summary>
    /// Column names of the sale detail table (SaleInfo.DataPosDetail) that the ticket prints.
    /// </summary>
    public static class PosDetail
    {
        public const string f_sProductName = "品名";
        public const string f_sSpec = "规格";
        public const string f_dbSalePrice = "零售价";
        public const string f_dbDiscount = "优惠额";
        public const string f_nCount = "数量";
        public const string f_dbPrice = "销售额";
    }
}
