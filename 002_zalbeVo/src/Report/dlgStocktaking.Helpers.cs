using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;
using zalbeVo.Data;

namespace zalbeVo.Report
{
    /// <summary>
    /// dlgStocktaking.2/.3/.4.cs name the form's controls and fields under other names than dlgStocktaking.cs and its
    /// Designer: those names are given here for the same objects, with the helper calls .2.cs makes (their proxies were
    /// missing), each the plain call its context shows.
    /// </summary>
    public partial class dlgStocktaking : XtraForm, IRefresh, IPrint, IExport
    {
        private GridView WHXEdZDKNR { get { return gridView1; } }
        private GridControl q3iPURw9Ih { get { return gridControl1; } }
        private SimpleButton oaBPGpe7PW { get { return btn按钮1; } }
        private SimpleButton yTRPvBWLJV { get { return btn按钮2; } }
        private SimpleButton RkOPbcgZIV { get { return btn按钮3; } }
        private SimpleButton KRsPVJQ6yW { get { return btn按钮4; } }
        private SimpleButton CFjPlbsNAF { get { return btn按钮5; } }
        private ButtonEdit B21PCGxRt3 { get { return txt部门; } }
        private LabelControl t2ZPeLPAL2 { get { return lbl提示; } }
        private TextEdit p4JPDGJyKW { get { return txt备注; } }
        private TextEdit xkhPoNSHN5 { get { return txt查我的; } }
        private GridColumn zskPRTehG4 { get { return col数值6; } }
        private GridColumn tyFPM68ekg { get { return col数值4; } }
        private string kwAEEMgYKX { get { return defaultCode; } set { defaultCode = value; } }
        private DateTime JbpEPpa1TR { get { return startTime; } set { startTime = value; } }
        private DateTime mtkEN8RyBA { get { return endTime; } set { endTime = value; } }
        private long SbjEYZeUr9 { get { return id; } set { id = value; } }

        private void fKtEL8DjPy() { UpdateControlState(); }

        internal static void Q1V8g7bcInqKHoiSrx7p(object e, bool m) { ((Control)e).Enabled = m; }
        internal static object TluJuib9BhSPbgHBiF5O(object e) { return ((GridView)e).OptionsBehavior; }
        internal static void YpYIPmb9Ax1Hr1e3xqkA(object e, bool m) { ((DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior)e).Editable = m; }
        internal static bool Hdoho8bcXxOF9m6VqXOk(object e) { return ((DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior)e).Editable; }
        internal static void Kfc5VFb9nwUFR8w869wY(object e, string m) { ((Control)e).Text = m; }
        internal static object OoXO98bcpblL82h9I86O(object e) { return ((Control)e).Text; }
        internal static object XYEsHrbcwPpSLaIGeJPP(object e) { return ((string)e).Trim(); }
        internal static object C9S1bcTm3J5jMMCLUk(object e) { return ((GridControl)e).DataSource; }
        internal static object dOLk24bczB7ql2aq4tIH(object e) { return ((GridColumn)e).SummaryItem; }
        internal static object nL6FuWbI6OMLqcTNEJ7e(object e) { return ((DevExpress.XtraGrid.GridSummaryItem)e).SummaryValue; }
        internal static Keys pCNMgAbchtN5wgU0D3mN(KeyEventArgs e) { return e.KeyCode; }
        internal static void WiltmpbcOeCarxdc4pJZ() { ZalneNex.PublicFunc.PlayErrorSound(); }
        internal static void XLw3VAbc8YasHbAx77yf() { ZalneNex.PublicFunc.PlayOKSound(); }
        internal static void ouW0rvbciJItssZHbo35(string e) { XtraMessageBox.Show(e); }
        internal static void dqZ6tYbcoVBMuCqVj3EQ(string e) { ZalneNex.PublicFunc.MsgInformation(e); }
        internal static bool wx42sabck4MlOAgD6weX(string e, string m) { return e == m; }
        internal static bool ulQBCBbcq7gSZDyqrmPZ(string e, string m) { return e != m; }
        internal static object F38e27bc3bBh3qSF7eyG(string e, long m) { return DataCRUD.GetGoodsInfo(e, m); }
        internal static object wCOmbTbcagparkBxKUO2(DataTable e) { return e.Rows; }
        internal static object uRmG1KbclytcW3eIL0k9(DataRow e, string m) { return e[m]; }
        internal static void zw0rvibc0jB2ATwhQRPM(DataRow e, string m, object o) { e[m] = o; }
        internal static object MBrqFMbcrmZbQnhSW4OA(object e, double m) { return Convert.IsDBNull(e) ? m : e; }
        internal static double CBdkCDbc9Hw5k09qlPRw(double e) { return ZalneNex.Utility.Helper.Round(e); }
        internal static string fOgx5HbcMVqjyBQxlaSj(string e, object m) { return string.Format(e, m); }
        internal static object oADW66bcgnp7RjSBFcis(object e) { return ((GridView)e).GetSelectedRows(); }
        internal static void DMQqsPbcE6BJXt5CNLyE(object e, int m) { ((GridView)e).UnselectRow(m); }
        internal static int M3GsTLbcGOwuT8NhDtPB(object e, int m) { return ((GridView)e).GetRowHandle(m); }
        internal static void j1sNcmbcSMf90lKEPgyi(object e, int m) { ((GridView)e).SelectRow(m); }
        internal static void ANbZjpbcRDf1RQ2afckW(object e, int m) { ((GridView)e).FocusedRowHandle = m; }
        internal static GridColumn snGUGfbIb9sDTsotovwW(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) { return e.Column; }
        internal static object FIl0G1bcdAwLWMyLvBbG(object e, int m) { return ((GridView)e).GetDataRow(m); }
        internal static int xWviHWbImIsZgEQxxVVO(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) { return e.RowHandle; }
        internal static object IVywQgbIPBNS8sh53m0A(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) { return e.Value; }
        internal static double d5t2VgbIZlGUVcB7t9Cf(double e, int m) { return ThisPublic.Round(e, m); }
        internal static void jYftgWbcc4OftbPx0eDV(object e) { ThisPublic.Copy((GridView)e); }
        internal static void cg4df9bIHyQFOE8p8ad0(object e, object m) { ((BaseEdit)e).EditValue = m; }
        internal static int MEYQhZbcUgPrYb3BtXMd(object e) { return ((GridView)e).SelectedRowsCount; }
    }
}
