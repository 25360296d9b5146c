using ZalneNex.Db;
using ZalneNex.Utility;
using zalbeVo.Data;
 
using DevExpress.XtraEditors;
namespace zalbeVo
{
    public partial class dlgAddEditPower : Temp.dlgBaseAddEdit
    {
        




    }
}
