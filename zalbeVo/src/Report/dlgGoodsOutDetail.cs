namespace zalbeVo.Report
{
    using DevExpress.BonusSkins;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using ZalneNex;
    using ZalneNex.Interface;
    using ZalneNex.Utility;
    using System;
    using System.Data;
    using System.Reflection;
    using System.Windows.Forms;
    using zalbeVo.Data;

    public partial class dlgGoodsOutDetail : XtraForm, IRefresh, IPrint, IExport
    {
        public static void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            dlgGoodsOutDetail detail = new dlgGoodsOutDetail();
            // Pre-fills the goods filter before the dialog opens, so the first filter pass after
            // loading is already limited to this item.
            detail.YIYJwvdD70.Text = strGoodsNo;
            detail.SetDateRange(dt1, dt2);
            detail.ShowDialog();
        }

        public dlgGoodsOutDetail()
        {
            this.InitializeComponent();
            this.InitControls();
        }

        private void SetDateRange(DateTime e, DateTime m)
        {
            // A start date of DateTime.MinValue means no range; the last period item is selected
            // instead and both date edits keep their values.
            if (e == DateTime.MinValue)
            {
                this.yIoTMKwLsn.SelectedIndex = 6;
                return;
            }
            this.HFlTSj0pF1.DateTime = e;
            this.Pr0T1YyWK4.DateTime = m;
        }

        private void dlgGoodsOutDetail_Load(object e, EventArgs m)
        {
            this.vgtJkWCY9o.BestFitColumns();
            this.MVTJN4pRcQ.BestFit();
            // The view is made editable and then every visible column is locked, so only the one
            // column enabled below accepts input.
            this.vgtJkWCY9o.OptionsBehavior.Editable = true;
            foreach (GridColumn mn in this.vgtJkWCY9o.VisibleColumns)
            {
                mn.OptionsColumn.AllowEdit = false;
            }
            this.S7bTI0rC30.OptionsColumn.AllowEdit = true;
            this.odNJmne6Du.SelectedIndex = 0;
            ThisPublic.InitGoodsPartInfo(this.OmfJ45TJNN, GoodsPartInfo.规格);
            ThisPublic.InitGoodsPartInfo(this.o76Jpb8pwa, GoodsPartInfo.类别);
            this.yLKTTINOce.Text = this.yLKTTINOce.Properties.Items[0].ToString();
            ThisPublic.InitGoodsCountPattern(new GridColumn[] { this.Bi0Jr9lwp6 });
            // Hides the cost and profit columns from users who are not allowed to see them; this
            // is done before the saved grid layout is attached.
            ThisPublic.HasPowerCostOrProfit(true, this.vgtJkWCY9o, new GridColumn[] { this.ix2JOZ9pQl, this.rZLJYslLyK, this.ORUTLsluk0, this.OjOTjym9wq });
            this.InitPopMenu();
            this.InitHelp();
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.vgtJkWCY9o, this.kENTajZ6OB, this.Name);
            // Only from this point can refresh and filtering run; the call below does the first
            // load.
            this.DqVT3fdrcq = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // Until the load handler has finished setting up the controls, the date edits and the
            // period combo fire change events that land here; this flag makes those early calls do
            // nothing, so the only query runs once at the end of loading.
            if (!this.DqVT3fdrcq)
            {
                return;
            }
            string str = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0xab08), new object[0]);
            // When the last period item, the one that SetDateRange selects for a minimum start
            // date, is chosen, no date condition is appended and the query covers every record.
            if (this.yIoTMKwLsn.Text != GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x1164))
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0xad94), ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(this.HFlTSj0pF1, this.Pr0T1YyWK4));
            }
            str = str + GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0xadae);
            // The grid is always bound to a DataTable, which the cast in Filter relies on.
            this.YNBJc1miHA.DataSource = DataMgr.Instance.ExecuteForTable(str);
            // Each fresh table comes with an unfiltered view, so the current field filters have to
            // be applied again after every reload.
            this.Filter();
        }

        protected void Filter()
        {
            if (!this.DqVT3fdrcq)
            {
                return;
            }
            string str = "";
            if (this.o76Jpb8pwa.Text.Trim() != "")
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0xadec), this.o76Jpb8pwa.Text.Trim());
            }
            if (this.yLKTTINOce.Text.Trim() != "")
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0xae18), this.yLKTTINOce.Text.Trim());
            }
            if (this.YIYJwvdD70.Text.Trim() != "")
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x897e), this.YIYJwvdD70.Text.Trim());
            }
            if (this.OmfJ45TJNN.Text.Trim() != "")
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x8a52), this.OmfJ45TJNN.Text.Trim());
            }
            if ((this.rBVJxOGejq.EditValue != null) && (this.rBVJxOGejq.Text.Trim() != ""))
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x89aa), this.rBVJxOGejq.Text.Trim());
            }
            if (this.odNJmne6Du.Text.Trim() != "")
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0xae48), this.odNJmne6Du.Text.Trim());
            }
            if (this.C73TBJx8ss.Text.Trim() != "")
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x3294), this.C73TBJx8ss.Text.Trim());
            }
            // Each appended condition starts with a joining prefix, and the prefix of the first
            // one is cut off here; with no conditions the empty string leaves the view unfiltered.
            if (str.Length > 0)
            {
                str = str.Remove(0, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32c0).Length);
            }
            // The filter is built from typed text, so a value that gives an invalid RowFilter
            // expression is only logged, and the grid keeps its previous view.
            try
            {
                ((DataTable) this.YNBJc1miHA.DataSource).DefaultView.RowFilter = str;
            }
            catch (Exception exception)
            {
                ExceptionHelper.Log(exception, MethodBase.GetCurrentMethod(), new string[] { str });
            }
        }

        private void InitControls()
        {
            this.HFlTSj0pF1.DateTime = DateTime.Now;
            this.Pr0T1YyWK4.DateTime = DateTime.Now;
            this.HFlTSj0pF1.DateTimeChanged += new EventHandler(this.RefreshTheData);
            this.Pr0T1YyWK4.DateTimeChanged += new EventHandler(this.RefreshTheData);
            this.yIoTMKwLsn.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.yIoTMKwLsn.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32cc));
            this.yIoTMKwLsn.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32d4));
            this.yIoTMKwLsn.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32e0));
            this.yIoTMKwLsn.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32e8));
            this.yIoTMKwLsn.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32f0));
            this.yIoTMKwLsn.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32f8));
            this.yIoTMKwLsn.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x1164));
            this.yIoTMKwLsn.SelectedIndexChanged += new EventHandler(this.OnPeriodChanged);
            // Setting the index here fires the handler just attached, which happens while the
            // constructor runs, before the load handler sets the ready flag.
            this.yIoTMKwLsn.SelectedIndex = 1;
        }

        private void InitHelp()
        {
            HelpManager.Instance.BindForm(this, HelpType.出库统计);
            HelpManager.Instance.BindItem(this.hSxJzsCGLM, HelpType.出库统计);
            HelpManager.Instance.BindItem(this.a83TgwlOCi, HelpType.出库统计);
        }
    }
}
