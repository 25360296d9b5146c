/*
 * Static helpers that cast object arguments to DevExpress combo-box, collection or WinForms
 * control types and do one read, add, handler hookup or property write each, plus a DateTime
 * comparison and parse. They hold no state, so call order is free; a mismatched argument fails at
 * the cast with InvalidCastException.
 */
namespace zalbeVo.Report
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraTreeList;
    using ZalneNex.Interface;

    public partial class dlgRecPayStat : XtraForm, IRefresh, IPrint, IExport
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object e)
        {
            // Returns the repository item's ComboBoxItemCollection, the type AddComboItem expects
            // as its first argument.
            return ((RepositoryItemComboBox) e).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object e, object m)
        {
            // Returns the index the new item received in the collection.
            return ((ComboBoxItemCollection) e).Add(m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object e, object m)
        {
            ((ComboBoxEdit) e).SelectedIndexChanged += (EventHandler) m;
        }

        /// <summary>
        /// Setting the index can raise SelectedIndexChanged on handlers attached through
        /// AddSelectedIndexChangedHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object e, int m)
        {
            ((ComboBoxEdit) e).SelectedIndex = m;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DatesEqual(DateTime e, DateTime m)
        {
            return (e == m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDate(object e)
        {
            // Parses with the current culture, and text it cannot read throws FormatException.
            return DateTime.Parse((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool m)
        {
            ((Control) e).Enabled = m;
        }
    }
}
