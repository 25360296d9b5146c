using DevExpress.XtraEditors;
using DevExpress.Utils;

using DevExpress.XtraTreeList.Nodes;
using ZalneNex.Utility;
using ZalneNex.DevHelper;
using ZalneNex.Close;
using zalbeVo.Data;
namespace zalbeVo
{
    public partial class frmSimSale :Temp.frmBase
    {

 
    }
}
