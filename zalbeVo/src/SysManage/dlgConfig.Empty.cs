using System.Windows.Forms;

using DevExpress.XtraTabbedMdi;

using ZalneNex.Utility;
using ZalneNex.Dev;
using ZalneNex.Db;

using zalbeVo.Data;
using zalbeVo.POS.Print;
using zalbeVo.POS;

namespace zalbeVo.SysManage
{
    /// <summary>
    /// 系统参数设置。
    /// 【创建日期】2012.06.25
    /// 【修改日期】2015.012.14
    /// </summary>
    public partial class dlgConfig :
        DevExpress.XtraEditors.XtraForm
    {
    }
}
