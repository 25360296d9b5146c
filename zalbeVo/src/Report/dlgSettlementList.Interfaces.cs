using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Interface;

namespace zalbeVo.Report
{
    public partial class dlgSettlementList : DevExpress.XtraEditors.XtraForm
        , IRefresh
        , IPrint
        , IExport
    {
    }
}
