/*
 * Lists network points in a grid and opens detail views from it. On load the form sets its title,
 * fills a lookup of column display options and gives nine quantity editors the same stock mask.
 * Refresh pulls the point list, keeps only rows that pass a quantity check and an optional
 * checkbox filter, and binds the result to the grid. Double-clicking a cell either opens the
 * point's own dialog or runs a stock-record query and shows it in a print preview, depending on
 * the column hit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalneNex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalneNex.Win;
using ZalneNex.Rule;
using zalbeVo.Object;
using ZalneNex.Db;
using ZalneNex.Dev;
using zalbeVo.Rule;

namespace zalbeVo.Report
{
    /// <summary>
    /// 网点列表
    /// </summary>
    public partial class dlgPosList : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Maps a field key to its TreeOption display settings (caption, width, flag). It is filled
        /// by createColOption during Load and stays null before that.
        /// </summary>
        private Dictionary<string, TreeOption> dict;
        
        #region 构造、装载和关闭

        public dlgPosList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// createColOption must run before anything calls getOption, since getOption reads dict and
        /// would throw on a null dictionary.
        /// </summary>
        private void dlgPosList_Load(object sender, EventArgs e)
        {
            this.Text = AppEn.AppText;

            createColOption();   // 创建表格列的显示选项
            initView();         // 初始显示
        }


        private void createColOption()
        {
            dict = new Dictionary<string, TreeOption>();
            // 创建TreeList列表显示选项
            dict.Add("posname", new TreeOption("网点名称", 250, false));
            dict.Add("notdefine", new TreeOption("未定义源方向", 90, true));
            dict.Add("goout", new TreeOption("发出", 90, true));
            dict.Add("gooutret", new TreeOption("发出返回", 90, true));
            dict.Add("gooutlost", new TreeOption("发出丢失", 90, true));
            dict.Add("goin", new TreeOption("接收", 90, true));
            dict.Add("gointlost", new TreeOption("接收丢失", 90, true));
            dict.Add("review", new TreeOption("在途核查", 90, true));
            dict.Add("subtotal", new TreeOption("数量小计", 90, true));
        }

        /// <summary>
        /// An unknown key gets a fresh TreeOption with an empty caption, width 50 and false. That
        /// default is created on each call and never stored in dict, so repeated misses produce
        /// separate objects.
        /// </summary>
        private TreeOption getOption(string f)
        {
            if (dict.ContainsKey(f))
                return dict[f];
            else
                return new TreeOption("", 50, false);
        }

        #endregion


        #region Refresh


        /// <summary>
        /// Each of the nine repository editors gets the same AppConfig.StockMask, so every quantity
        /// column bound to them shows numbers in one format.
        /// </summary>
        private void initView()
        {
            repositoryItemTextEdit1.Mask.EditMask = AppConfig.StockMask;

            repositoryItemTextEdit2.Mask.EditMask = AppConfig.StockMask;

            repositoryItemTextEdit3.Mask.EditMask = AppConfig.StockMask;

            repositoryItemTextEdit4.Mask.EditMask = AppConfig.StockMask;

            repositoryItemTextEdit5.Mask.EditMask = AppConfig.StockMask;

            repositoryItemTextEdit6.Mask.EditMask = AppConfig.StockMask;

            repositoryItemTextEdit7.Mask.EditMask = AppConfig.StockMask;

            repositoryItemTextEdit8.Mask.EditMask = AppConfig.StockMask;

            repositoryItemTextEdit9.Mask.EditMask = AppConfig.StockMask;
        }

        /// <summary>
        /// Copies qualifying rows into an empty clone of the source table, so the grid only ever
        /// sees filtered data. For example, take points with totals 0, 5 and 7, where only the
        /// point with 7 has isOuttack set. With checkEdit1 checked, only the 7 row is bound.
        /// Unchecked, both the 5 and 7 rows are bound.
        /// </summary>
        public void Refresh()
        {
            Mp.MpNetPosEntity pn;

            DataTable dt = new Rt().stockplan_PosList();
            // Clone copies the columns but not the rows, which lets ItemArray be added back row by
            // row with a matching schema.
            DataTable newdt = dt.Clone();
            foreach (DataRow dr in dt.Rows)
            {
                int i = (int)dr["posid"];
                pn = SysChe.mpNetPos.Query(i);
                // A zero total drops the point whatever the checkbox state. pn is looked up before
                // this test even when the row is then skipped.
                if (Rt.stockplan_GetPosTotalQty(i) == 0) continue;

                if (checkEdit1.Checked)
                {
                    if (pn.isOuttack)
                        newdt.Rows.Add(dr.ItemArray);
                }
                else 
                    newdt.Rows.Add(dr.ItemArray);
            }

            gridControl1.DataSource = newdt;
        }


        #endregion


        #region 接口


        public IView View { get { return gridControl1.MainView; } }
        public DevExpress.XtraPrinting.PrintableComponentLink Link { get { return printableComponentLink1; } }

        #endregion

        /// <summary>
        /// Hit-tests the current mouse position in grid coordinates. A negative row handle or a
        /// missing column means the click was not on a data cell, so the method returns without
        /// action.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hitInfo = ((GridView)gridControl1.MainView).CalcHitInfo(((GridView)gridControl1.MainView).GridControl.PointToClient(MousePosition));
            if (hitInfo.RowHandle < 0 || hitInfo.Column == null) return;

            switch (hitInfo.Column.Name)
            {
                case "col_posidname":
                    // Opens the point's own dialog, keyed by the posid of the clicked row.
                    Obj.Cm.dlgMpNetPos dl = new Obj.Cm.dlgMpNetPos(this);
                    dl.Id = (int)gridView1.GetRowCellValue(hitInfo.RowHandle, "posid");
                    UtilDlg.ShowDialog(dl);
                    break;

                case "col_gooutlostqty":
                    // The executor targets the "archives" database's "Stock" source. The SQL below
                    // has no posid condition, so it returns every typeid 5 record joined to item
                    // and point names. The clicked row's posid is passed to rptList separately.
                    Db.QueryExecute stock = new Db.QueryExecute("archives", "Stock", 
                        new DbVt(typeof(Db.SqliteUseridEntity), typeof(Db.SqliteFileEntity)));

                    using (DataTable dt = Db.QueryExecute.QueryDataTable(@"
SELECT [rec].[recid], [po].[posname] as 线路名称, [recname] as 入库单号, [itemname] as 货物名称, 
[num1] as 件数, [weight] as 重量, [via] as 经, [destpos] as 目的网点, [frompos] as 源网点
FROM 
    (SELECT [recid], [itemid], [via], [destpos], [frompos], [posid] FROM [StoStockRec] WHERE [typeid]=5) [rec] 
INNER JOIN
    (SELECT [recid], [num1], [weight] FROM [StoStockItem] WHERE [typeid]=5) [item] ON [item].[recid]=[rec].[recid]
INNER JOIN
    (SELECT [itemid], [itemname] FROM [BasItem]) [i] ON [i].[itemid]=[rec].[itemid]
INNER JOIN
    (SELECT [posid], [posname] FROM [MpNetPos]) [po] ON [po].[posid]=[rec].[posid]
", null, stock))
                    {
                        // The DataTable is disposed when the using block ends, which is after
                        // UtilDlg.ShowDialog returns.
                        report.rptList rpt = new report.rptList(dt, 
                            (int)gridView1.GetRowCellValue(hitInfo.RowHandle, "posid"));
                        report.dlgPrintPreview preview = new report.dlgPrintPreview(rpt);
                        UtilDlg.ShowDialog(preview);
                    }
                    break;

                // Same flow as the send-lost case, but both subqueries select typeid 6 records.
                case "col_goinlostqty":
                    Db.QueryExecute stock2 = new Db.QueryExecute("archives", "Stock", 
                        new DbVt(typeof(Db.SqliteUseridEntity), typeof(Db.SqliteFileEntity)));

                    using (DataTable dt = Db.QueryExecute.QueryDataTable(@"
SELECT [rec].[recid], [po].[posname] as 线路名称, [recname] as 入库单号, [itemname] as 货物名称, 
[num1] as 件数, [weight] as 重量, [via] as 经, [destpos] as 目的网点, [frompos] as 源网点
FROM 
    (SELECT [recid], [itemid], [via], [destpos], [frompos], [posid] FROM [StoStockRec] WHERE [typeid]=6) [rec] 
INNER JOIN
    (SELECT [recid], [num1], [weight] FROM [StoStockItem] WHERE [typeid]=6) [item] ON [item].[recid]=[rec].[recid]
INNER JOIN
    (SELECT [itemid], [itemname] FROM [BasItem]) [i] ON [i].[itemid]=[rec].[itemid]
INNER JOIN
    (SELECT [posid], [posname] FROM [MpNetPos]) [po] ON [po].[posid]=[rec].[posid]
", null, stock2))
                    {
                        report.rptList rpt = new report.rptList(dt, 
                            (int)gridView1.GetRowCellValue(hitInfo.RowHandle, "posid"));
                        report.dlgPrintPreview preview = new report.dlgPrintPreview(rpt);
                        UtilDlg.ShowDialog(preview);
                    }
                    break;
            }


        }

    }
}
