using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using ZalneNex;
using ZalneNex.Dev;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using ZalneNex.Db;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;

namespace zalbeVo.POS
{
    public partial class dlgMultiSale : Temp.dlgBaseAddEdit
    {
        public dlgMultiSale()
        {
            InitializeComponent();
        }
    }
}
