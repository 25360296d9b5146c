namespace zalbeVo.Report
{
    using DevExpress.XtraEditors;
    using ZalneNex.Interface;

    public partial class dlgPosList : XtraForm, IRefresh, IPrint, IExport
    {
    }
}
