using DevExpress.XtraEditors;
using DevExpress.Utils;
using zalbeVo.Data;
namespace zalbeVo
{
    public partial class frmCashMgr :Temp.frmBase
    {


    }
}
