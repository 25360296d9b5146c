/*
 * Partial dialog for the purchase goods-in detail report. It keeps a warehouse list that starts as
 * null, an initially empty goods list and a loading flag that starts false. It exposes a refresh
 * through IRefresh, which hands off to the form's reload routine.
 */
using System.Windows.Forms;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraGrid.Views.Grid;
using zalbeVo.DB;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Dev;
using System.Data.SQLite;
using System.Collections.Generic;
using ZalneNex;
using Excel = NPOI.HSSF.UserModel;
using zalbeVo.AppBase;
using zalbeVo.BLL;
using zalbeVo.Dev;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.Data;
using ZalneNex.Interface;

namespace zalbeVo.Report
{
    /// <summary>
    /// 采购入库明细报表
    /// </summary>
    public partial class dlgGoodsInDetail : DevExpress.XtraEditors.XtraForm,IRefresh,IPrint,IExport
    {
        #region 公共变量
        /// <summary>
        /// 仓库列表
        /// </summary>
        List<Model.Repertory> _listRepertory = null;
        /// <summary>
        /// 库存信息
        /// </summary>
        List<Model.Goods> _listGoods = new List<Model.Goods>();
        /// <summary>
        /// 运行状态 true:正在加载数据 false:数据加载完毕
        /// </summary>
        bool _isRun = false;
        #endregion
        #region 方法
        /// <summary>
        /// 重新加载数据
        /// </summary>
        public void Refresh()
        {
            // Refresh is declared without override, so it hides Control.Refresh. Calls through
            // IRefresh or this form type reach this reload, while a Control-typed reference still
            // only repaints.
            _ReLoadData();
        }
        #endregion
    }
}
