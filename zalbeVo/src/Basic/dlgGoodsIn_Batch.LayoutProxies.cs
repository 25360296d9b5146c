/*
 * Static helpers take untyped objects, cast them to a WinForms control or a DevExpress form, and
 * forward layout calls to them.
 */
using System.Data.SQLite;
using System.Windows.Forms;

using ZalneNex;
using ZalneNex.Db;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsIn_Batch : zalbeVo.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// NoInlining keeps this a separate JIT call, and an argument that is not a Control throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// With performLayout false, layout is resumed without running a pending layout pass
        /// immediately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }
}
}
