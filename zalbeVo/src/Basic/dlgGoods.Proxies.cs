/*
 * Gives the goods dialog small helpers, each casting an object argument to a Windows Forms or
 * DevExpress type and making one call on it: attaching a Load handler, ending initialization, or
 * resuming and performing layout. It also wraps setting an edit ID, showing the dialog modally,
 * checking a code and tidying input text.
 */
using System;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Db;
using DevExpress.XtraEditors.DXErrorProvider;
using ZalneNex.Dev;
namespace zalbeVo.Basic
{
    public partial class dlgGoods : zalbeVo.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// A form that is not a Form, or a handler that is not an EventHandler, throws
        /// InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitComponent(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Casts to XtraForm, so a plain Control that works with ResumeControlLayout fails here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }

        private static void InitEdit(dlgGoods dlg, long nID)
        {
            dlg.SetEditID(nID);
        }

        private static void ShowDlgAddEdit(dlgGoods dlg)
        {
            // Blocks until the dialog closes, and discards the DialogResult.
            dlg.ShowDialog();
        }

        private bool IsCodeExist(long nID, string strCode)
        {
            // Returns the data layer's answer for this ID and code unchanged.
            return zalbeVo.Data.DataCRUD.IsExistsGoodsToEdit(nID, strCode);
        }

        /// <summary>
        /// 输入文本整理：去掉首尾空格，单引号换成全角
        /// </summary>
        private static class SqlString
        {
            public static string WithQuote(string strText)
            {
                // Example: "  O'Brien " becomes "O＇Brien"; a null argument throws at Trim.
                return strText.Trim().Replace('\'', '＇');
            }
        }
    }
}
