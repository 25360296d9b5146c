namespace zalbeVo.Properties
{
    /// <summary>
    /// 界面文字资源（其他销售等窗口的提示）。The resource file is not in the tree; these are the
    /// texts the code shows, written out.
    /// </summary>
    internal static class LangRes
    {
        internal static string De_EmptyProduct { get { return "请选择商品"; } }

        internal static string InvalidValue { get { return "无效的数值"; } }

        internal static string TitleName { get { return "客户"; } }

        internal static string IsEmpty { get { return "不能为空"; } }

        internal static string NotSaved { get { return "数据没有保存"; } }

        internal static string SaveFailed { get { return "保存失败"; } }

        internal static string OtherSaleAdded { get { return "增加其他销售"; } }

        internal static string OtherSaleEdited { get { return "修改其他销售"; } }

        internal static string Price2Fmt { get { return "0.00"; } }

        internal static string Price2Zero { get { return "0.00"; } }
    }
}
