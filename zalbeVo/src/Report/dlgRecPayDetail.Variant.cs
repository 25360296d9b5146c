/*
 * Lets callers redisplay this dialog's data by calling LoadData with the values held in m_nID,
 * m_bCalcCompany, m_dtFrom and m_dtTo.
 */
#define Debug
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ZalneNex.Dev;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Utility;
using DevExpress.XtraGrid;
using zalbeVo.Data;
using DevExpress.XtraGrid.Views.Base;

namespace zalbeVo.Report
{
    public partial class dlgRecPayDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region IRefresh 成员

        public void RefreshData()
        {
            // Because the fields are read at call time, any change made to them before refreshing
            // changes what gets reloaded.
            LoadData(m_nID, m_bCalcCompany, m_dtFrom, m_dtTo);
        }

        #endregion
    }
}
