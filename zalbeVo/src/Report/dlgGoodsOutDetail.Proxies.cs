using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;
using zalbeVo.Data;

namespace zalbeVo.Report
{
    /// <summary>
    /// The helper calls dlgGoodsOutDetail.Designer.cs makes (their proxies were missing), each the plain call its context shows.
    /// </summary>
    public partial class dlgGoodsOutDetail : XtraForm, IRefresh, IPrint, IExport
    {
        internal static object WqK1QTcvhwCEwJ1cRN1(object e) { return ((Control)e).Text; }
        internal static void w5b9mv9MYhNKq9yb4ws(object e, object m) { ((BaseEdit)e).EditValue = m; }
        internal static DateTime eiQRgPcoV12v5Mxi1E1() { return DateTime.Now; }
        internal static DateTime tWVdsWcEtfWEYmd2PJb(object e) { return Convert.ToDateTime(e); }
        internal static object qSKwXCcuXG94PfOOFnP(object e) { return ((BaseEdit)e).EditValue; }
        internal static object p6EWnWcGuvS6ew68MVQ(object e, object m, object o) { return string.Concat(e, m, o); }
        internal static void AiJO6LcSWeZhVfSpv9Y(object e, bool m) { ((Control)e).Enabled = m; }
        internal static bool YmX2MKctf2tKemPJMW6(object e, string m) { return (string)e == m; }
        internal static void BlXIIB9JJerIa4YISbk(object e, string m) { ((Control)e).Text = m; }
        internal static void eCxHMwcRbWkQUK0IO4O(object e, string m) { ((ComboBoxEdit)e).SelectedItem = m; }
        internal static object iJYFkjc8jAhAx7OgiZo(object e) { return ((GridView)e).GetFocusedDataRow(); }
        internal static object lXoYGEcYaFNfEY8hAAn(DataRow e, string m) { return e[m]; }
        internal static Main g9EIF4cnlDgbqrYyKry() { return Main.Instance; }
        internal static void m6grlbcz2siv4aJ63g5(Main e, long m) { e.修改商品(m); }
        internal static bool UshjcbI6U03cj0kvA1M(Main e) { return e.CanUse(); }
        internal static void BjkOiIIb1ppjUr3OdnH(Main e, long m) { e.修改出库(m); }
        internal static void RVWKWlImCq31lOJHmYC(Main e) { e.商品出库(0L); }
        internal static bool ysOevnIPSXR2MMN19Lt(PowerType e) { return DataUser.HasPowerWithMsg(e); }
        internal static int XweefVIZKqSJXthM1Mm(object e) { return ((GridView)e).SelectedRowsCount; }
        internal static void TbO9kLIHO76YJ02m1R7(string e) { ZalneNex.PublicFunc.MsgWarning(e); }
        internal static bool EQITmfIsdKiAb6JESCM(string e) { return ZalneNex.PublicFunc.MsgQuestion(e); }
        internal static object VT7MHdI4ESlaKCOqxYr(object e) { return ((GridView)e).GetSelectedRows(); }
        internal static DataMgr zpqx0oc2jhKYKnw1Vej() { return DataMgr.Instance; }
        internal static void paDeXcIek1KC4xG4I8V(DataMgr e) { e.BeginTrans(); }
        internal static object j9k0WjIkqJwH7bLNIp5(object e, int m) { return ((GridView)e).GetDataRow(m); }
        internal static bool oyZU8IIxnFTRXlP8Z7S(long e) { return DataCRUD.DeleteGoodsOut(e); }
        internal static void aIXDaFIJ1pwhMxvHo4R(DataMgr e) { e.Rollback(); }
        internal static void xDGoTmI1ypWcKMBZ9Ga(DataMgr e) { e.Commit(); }
        internal static void a4KhSVIDfe0exT2dLyn(Main e) { e.RefreshAllForm(); }
        internal static void k9LXxIINLW8M6ytNrqU(object e, int m) { ((GridView)e).FocusedRowHandle = m; }
        internal static void EFvaW3IjRaN1hF172ak(string e) { ZalneNex.PublicFunc.MsgSuccess(e); }
        internal static void GQQgCQIfuOfpL5qd88J(object e, object m) { ThisPublic.Print((GridControl)e, (string)m); }
        internal static void R3UWOSIKQD7FOrYuUPY(object e, object m) { ThisPublic.Export((GridControl)e, (string)m); }
        internal static void QPDc3XICQ2rjQJxBC2s(object e, EventHandler m) { ((ToolStripItem)e).Click += m; }
        internal static object iHulPMc0jnYFgSa2iVI(object e) { return ((GridControl)e).DataSource; }
        internal static object V8jIpCIpE8l7ZsDsLdW(DataTable e) { return e.Rows; }
        internal static object Wd4kF7cVYK3Boc4DMJq(object e, object m) { return string.Concat(e, m); }
        internal static object HginPocyo3lia1j25gt(object e, object m) { return string.Concat(e, m); }
        internal static int gjWpNOcgUjwdJhOAaPL(string e) { return e.Length; }
        internal static object mDnmEcIqvH6R8oxrTij(string e, int m) { return e.Substring(m); }
        internal static void j7jKdsI5Xp1tvEaSJy2(string e) { zalbeVo.POS.Print.PrinterHandler.DoPrintOut(e); }
        internal static void m7Av0mILWG3jfpNAStl(object e) { ((SimpleButton)e).PerformClick(); }
    }
}
