/*
 * Implements the goods-in detail dialog. ShowDetail creates the form, fills the goods number and
 * date range, and shows it modally. The constructor fills the time-type list and wires date
 * changes to RefreshTheData. Load prepares the grid, combo boxes and columns, sets m_bLoaded and
 * runs the first query. RefreshTheData loads a DataTable into the grid and then calls Filter,
 * which turns the filled-in filter boxes into a RowFilter on that table's default view; m_bLoaded
 * stops both from running before Load has finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using zalbeVo.Data;
using DevExpress.XtraEditors;



namespace zalbeVo.Report
{
    /// <summary>
    /// 入库统计
    /// </summary>
    public partial class dlgGoodsInDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint,  ZalneNex.Interface.IExport
    {
        /// <summary>
        /// 显示，参数：开始时间、结束时间、商品编号
        /// </summary>
        /// <param name="dt1">开始时间</param>
        /// <param name="dt2">结束时间</param>
        /// <param name="strGoodsNo">商品编号</param>
        public static void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            var f = new dlgGoodsInDetail();
            f.txtGoodsNo.Text = strGoodsNo;
            // This runs before ShowDialog, so the date edits change while m_bLoaded is still
            // false. Their RefreshTheData calls return at once, and Load later runs the single
            // first query with these values.
            f.SetDateRange(dt1, dt2);
            f.ShowDialog();
        }

        /// <summary>
        /// 构造
        /// </summary>
        public dlgGoodsInDetail()
        {

            InitializeComponent();
            // InitOption touches dtStart, dtEnd and cmbTimeType, so it must come after
            // InitializeComponent has created them.
            InitOption();
        }
 

        /// <summary>
        /// 窗口已装载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlgGoodsInDetail_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(this.gridView);
            zalbeVo.Data.ThisPublic.SetColumnDateTime(this.colDate);

            // The combo boxes are filled while m_bLoaded is still false, so any change events they
            // raise reach guarded Filter and RefreshTheData calls that do nothing.
            zalbeVo.Data.ThisPublic.InitGoodsPartInfo(this.cmbModel, zalbeVo.Data.GoodsPartInfo.规格);
            zalbeVo.Data.ThisPublic.InitGoodsPartInfo(this.cmbType, zalbeVo.Data.GoodsPartInfo.类别);
            zalbeVo.Data.ThisPublic.InitSupplierInfo(this.cmbSupplier, 0);
            zalbeVo.Data.ThisPublic.InitGoodsPartInfo(this.cmbUnit, zalbeVo.Data.GoodsPartInfo.单位);

            zalbeVo.Data.ThisPublic.InitGoodsCountPattern(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCount });
            zalbeVo.Data.ThisPublic.HasPowerCostOrProfit(true, this.gridView, this.colInPrice, this.colAmount, this.colCostPrice, this.colCostAmount);

            InitPopMenu();
            InitPower();

            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.gridView, this.popupMenu, this.Name);

            // Set only after every control is prepared; from here on, date, time-type and filter
            // changes really query and filter.
            this.m_bLoaded = true;

            this.RefreshTheData(null, EventArgs.Empty);

        }

        /// <summary>
        /// 设置权限
        /// </summary>
        void InitPower()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.入库明细);

            //如果没有权限，不能导出
            ZalneNex.Utility.HelpManager.Instance.AddClick(this.btnHelp, ZalneNex.Utility.HelpType.入库明细);
            ZalneNex.Utility.HelpManager.Instance.AddClick(this.helpToolStripMenuItem, ZalneNex.Utility.HelpType.入库明细);
        }

        /// <summary>
        /// 重查数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;

            // The base query text comes from lLjh8o474k and is passed through string.Format with
            // no arguments.
            string str = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(147800), new object[0]);

            // The date condition is added only when the time type is not the last item InitOption
            // added (index 6). SetDateRange selects that item for an open range.
            if (cmbTimeType.Text != GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452))
            {
                str = string.Concat(str, 
                        string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(44436),
                        ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(dtStart, dtEnd)));
            }

            str = string.Concat(str, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(148750));

            // Each refresh binds a new table. The row filter set on the old table's view is lost,
            // so Filter must run after the data source is replaced.
            var dt = (DataTable)zalbeVo.Data.DataMgr.Instance.ExecuteForTable(str);
            this.gridControl.DataSource = dt;

            this.Filter();

           
            
        }

        /// <summary>
        /// 过滤
        /// </summary>
        protected void Filter()
        {
            if (!m_bLoaded)
                return;

            // Each non-empty box adds one clause built from its trimmed text, in this fixed order:
            // type, goods number, model, operator, supplier, goods name, unit. For example, with
            // only type and unit filled, strWhere holds two clauses and the rest are skipped.
            string strWhere = "";

            if (this.cmbType.Text.Trim() != "")
            {

                strWhere = string.Concat(strWhere,
                    string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(44524),
                    this.cmbType.Text.Trim()));

            }

            if (txtGoodsNo.Text.Trim() != "")
            {

                strWhere = string.Concat(strWhere, 
                    string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(35198),
                    txtGoodsNo.Text.Trim()));

            }

            if (this.cmbModel.Text.Trim() != "")
            {
                strWhere = string.Concat(strWhere, 
                    string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(35410),
                    this.cmbModel.Text.Trim()));

            }


            // The operator clause also needs a non-null EditValue, so text typed without a
            // selected value adds nothing.
            if (this.cmbOperator.EditValue != null && this.cmbOperator.Text.Trim() != "")
            {
                strWhere = string.Concat(strWhere, 
                string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(148812),
                this.cmbOperator.Text.Trim())
                 );
            }

            if (this.cmbSupplier.Text.Trim() != "")
            {
                strWhere = string.Concat(strWhere,
                    string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(44616),
                    this.cmbSupplier.Text.Trim()));
            }


            if (this.txtGoodsName.Text.Trim() != "")
            {
                strWhere = string.Concat(strWhere, 
                    string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(12948),
                    this.txtGoodsName.Text.Trim())
                   );
            }


            if (this.cmbUnit.Text.Trim() != "")
            {
                strWhere = string.Concat(strWhere, 
                string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(148938),
                this.cmbUnit.Text.Trim())
                 );
            }
          

            // When no box is filled, strWhere stays empty and the view shows every row.
            if (strWhere.Length > 0)
            {
                // This removes from the front as many characters as the text fetched from
                // lLjh8o474k holds, so the combined filter starts with the first clause itself.
                strWhere = strWhere.Remove(0, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(12992).Length);
            }

            // The cast and the assignment sit inside the try. If either throws, for example
            // because the data source is not a DataTable, the error is logged with the filter text
            // and is not rethrown to the user.
            try
            {
               
                (this.gridControl.DataSource as DataTable).DefaultView.RowFilter = strWhere;
            }
            catch (Exception ex)
            {
			    ZalneNex.Utility.ExceptionHelper.Log(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { strWhere });
            }


        }

        /// <summary>
        /// 初始化选项
        /// </summary>
        void InitOption()
        {
            // Both dates start at the current moment. The handlers are attached afterwards, so
            // these two assignments raise no refresh.
            this.dtStart.DateTime = DateTime.Now;
            this.dtEnd.DateTime = DateTime.Now;

            // Changing either date re-runs the whole query, not just the filter, because the date
            // range is part of the query text.
            this.dtStart.EditValueChanged += new EventHandler(RefreshTheData);
            this.dtEnd.EditValueChanged += new EventHandler(RefreshTheData);

            this.cmbTimeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            this.cmbTimeType.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13004));
            this.cmbTimeType.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13012));
            this.cmbTimeType.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13024));
            this.cmbTimeType.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13032));
            this.cmbTimeType.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13040));
            this.cmbTimeType.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13048));
            this.cmbTimeType.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452));

            this.cmbTimeType.SelectedIndexChanged += new EventHandler(cmbTimeType_SelectedIndexChanged);
            // The default time type is the second item. It is set here, before Load, while
            // m_bLoaded is still false.
            this.cmbTimeType.SelectedIndex = 1;

        }

        /// <summary>
        /// 增加参数
        /// </summary>
        /// <param name="bt"></param>
        /// <param name="et"></param>
        void SetDateRange(DateTime bt, DateTime et)
        {
            // A start of DateTime.MinValue means no date bounds. Index 6 is the item
            // RefreshTheData treats as "skip the date condition", and the date edits are left as
            // they are.
            if (bt == DateTime.MinValue)
            {
                this.cmbTimeType.SelectedIndex = 6;
                return;
            }
            // The dates are assigned after the selection. Whatever the selection change does, the
            // passed range is what stays in dtStart and dtEnd.
            this.cmbTimeType.SelectedIndex = 0;
            this.dtStart.EditValue = bt;
            this.dtEnd.EditValue = et;

        }





    }
}
