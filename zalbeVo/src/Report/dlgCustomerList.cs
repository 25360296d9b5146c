/*
 * Shows customers from the Customer table in a DevExpress grid and narrows them in memory through
 * the loaded DataTable's DefaultView.RowFilter, which is built from the search controls. Load sets
 * up the grid, combo and menus, then sets m_bLoaded, and refresh and filter calls do nothing until
 * it is set. Reset clears the flag while it empties the controls, then refreshes once. Add, edit
 * and delete first pass a permission check through the PowerTest extension. Delete checks and
 * removes each selected customer inside one database transaction and rolls the whole batch back on
 * the first failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalbeVo.Data;
using zalbeVo.Basic;

namespace zalbeVo.Report
{
    public partial class dlgCustomerList : DevExpress.XtraEditors.XtraForm,
        ZalneNex.Interface.IRefresh,
        ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        public dlgCustomerList()
        {
            InitializeComponent();
        }

        private void dlgCustomerList_Load(object sender, EventArgs e)
        {
            InitGridView(this.gridView);
            // With no category selected, Filter adds no category condition on the first load.
            this.cmbType.SelectedIndex = -1;
            InitData();
            this.InitPopMenu();
            // The form's Name is passed as the key under which the grid's column settings are
            // kept.
            BindGridMenu(GetMainForm(), this.gridView, this.popupMenu, this.Name);
            // Any RefreshTheData or Filter call made before this point returns at once, so the
            // first real load is the call below.
            m_bLoaded = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }

        private void InitData()
        {
            ThisPublic.InitCustomerTypeInfo(this.cmbType);
        }

        #region ZalneNex.Interface
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!m_bLoaded)
            {
                return;
            }
            // The focus and scroll position are saved as row indexes, not records, so if rows
            // shift after the reload a different customer may end up focused.
            int n = this.gridView.FocusedRowHandle, h = this.gridView.TopRowIndex ;
            // The whole table is queried again on each refresh. Filter must run after the new
            // DataSource is set because it writes to that table's DefaultView.
            DataTable tb = GetCustomerTable();
            gridControl.DataSource = tb;
            this.Filter();
            this.gridView.FocusedRowHandle = n;
            this.gridView.TopRowIndex = h;
        }
        protected void Filter()
        {
            if (!m_bLoaded)
            {
                return;
            }
            // Each condition adds a leading " and ". The first one is removed below, so category
            // "A" alone gives "客户类别='A'".
            string sql = "";
            // Empty or blank input adds no condition.
            if (this.cmbType.Text.Trim() != "")
            {
                sql += string.Format(" and 客户类别='{0}'", EscapeFilterValue(cmbType.Text.Trim()));
            }
            if (this.dtStart.EditValue != null && this.dtStart.Text.Trim() != "")
            {
                sql += string.Format(" and 日期>='{0}'", EscapeFilterValue(dtStart.Text.Trim()));
            }
            if (this.dtEnd.EditValue != null && this.dtEnd.Text.Trim() != "")
            {
                sql += string.Format(" and 日期<='{0}'", EscapeFilterValue(dtEnd.Text.Trim()));
            }
            if (this.txtName.Text.Trim() != "")
            {
                // Substring match: "张" keeps every name that contains 张 anywhere.
                sql += string.Format(" and 客户名称 like '%{0}%'", EscapeFilterValue(txtName.Text.Trim()));
            }
            if (this.txtCode.Text.Trim() != "")
            {
                sql += string.Format(" and 客户代码 like '%{0}%'", EscapeFilterValue(txtCode.Text.Trim()));
            }
            if (this.txtMobile.EditValue != null && this.txtMobile.Text.Trim() != "")
            {
                sql += string.Format(" and 手机 like '%{0}%'", EscapeFilterValue(txtMobile.Text.Trim()));
            }
            if (sql.Length > 0)
            {
                sql = sql.Remove(0, " and ".Length);
            }
            // A bad expression is reported with the built filter text in the error dialog and is
            // not rethrown.
            try
            {
                (gridControl.DataSource as DataTable).DefaultView.RowFilter = sql;
            }
            catch (Exception e)
            {
                ZalneNex.Dev.Dialog.Error(e, System.Reflection.MethodBase.GetCurrentMethod()
                    , new string[] { sql });
            }
        }
        /// <summary>
        /// A quote inside a value is doubled, so O'Neil becomes O''Neil and stays inside the quoted
        /// literal of the filter expression.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value.Replace("'", "''");
        }
        private void FilterChanged(object sender, EventArgs e)
        {
            this.Filter();
        }
        public void Print(bool bPreview)
        {
            // Printing and export hand the grid and the window title to ThisPublic, so the output
            // follows the grid's current filter and columns.
            ThisPublic.Print(gridControl, this.Text);
        }
        public void Export()
        {
            ThisPublic.Export(gridControl, this.Text);
        }
        #endregion
        #region PopMenu
        public void InitPopMenu()
        {
            // Each call adds another handler. It runs once from Load, and a second call would make
            // each menu item fire twice.
            this.mnuReset.Click += mnuReset_Click;
            // 添加
            this.mnuAdd.Click += mnuAdd_Click;
            // 修改
            this.mnuEdit.Click += mnuEdit_Click;
            // 删除
            this.mnuDelete.Click += mnuDelete_Click;
            this.mnuPrint.Click += mnuPrint_Click;
            this.mnuExport.Click += mnuExport_Click;
            this.mnuGridSetting.Click += mnuGridSetting_Click;
        }
        private void mnuReset_Click(object sender, EventArgs e)
        {
            this.btnReset.PerformClick();
        }
        private void mnuGridSetting_Click(object sender, EventArgs e)
        {
            ShowGridSetting(this.gridView);
        }
        private void QueryShortcut_Click(object sender, EventArgs e)
        {
            this.btnQuery.PerformClick();
        }
        private void mnuSetFlag_Click(object sender, EventArgs e)
        {
            // Null when no data row has focus, and the handler then does nothing.
            DataRow dr = gridView.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            int h = gridView.TopRowIndex, n = gridView.FocusedRowHandle;
            // uId is the ID alias from CustomerListSql, and the cast needs the value to be a boxed
            // long.
            long kehuid = (long)dr["uId"];
            if (!SetCustomerFlag(kehuid, true))
            {
                return;
            }
            RefreshTheData(null, EventArgs.Empty);
            gridView.FocusedRowHandle = n;
            gridView.TopRowIndex = h;
        }
        private void mnuAdd_Click(object sender, EventArgs e)
        {
            if (false == PowerType.往来管理_客户添加.PowerTest())
            {
                return;
            }
            // Unlike edit, the dialog's result is not checked here and the list is not refreshed.
            dlgCustomer.Show(0L);
        }
        private void mnuEdit_Click(object sender, EventArgs e)
        {
            if (false == PowerType.往来管理_客户修改.PowerTest())
            {
                return;
            }
            DataRow dr = gridView.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            if (!CanWrite(GetDataStore()))
            {
                return;
            }
            // The list reloads only when the dialog returns true.
            if (dlgCustomer.Show((long)dr["uId"]))
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void mnuExport_Click(object sender, EventArgs e)
        {
            Export();
        }
        #endregion
        #region 删除
        
        private void mnuDelete_Click(object sender, EventArgs e)
        {
            if (false == PowerType.往来管理_客户删除.PowerTest())
            {
                return;
            }
            // A focused row that is not selected doesn't count, so the user must select at least
            // one row.
            if (gridView.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.Dialog.Warning("请先选择要删除的记录。");
                return;
            }
            if (!CanWrite(GetDataStore()))
            {
                return;
            }
            if (!Confirm("确定要删除选中的记录吗？"))
            {
                return;
            }
            bool bOkDel = true;
            int[] x = gridView.GetSelectedRows();
            int h = gridView.TopRowIndex;
            // The first selected handle sets the focus after the delete: deleting handles 5 and 6
            // leaves handle 4 focused.
            int n = x[0];
            // Every delete in the loop is committed together or rolled back together.
            BeginTrans(GetDb());
            DataRow dr;
            long kehuid;
            foreach (int j in x)
            {
                dr = gridView.GetDataRow(j);
                kehuid = (long)dr["uId"];
                // The first customer that still has references stops the loop. The rollback below
                // then also undoes deletions made earlier in this selection.
                if (!CanDeleteCustomer(kehuid))
                {
                    ZalneNex.Dev.Dialog.Warning(string.Format("引用不允许的错误:数据表<往来结算表>尚有引用此删除的供应商信息的记录。", dr["客户名称"]));
                    bOkDel = false;
                    break;
                }
                bOkDel = DeleteCustomer(kehuid);
                if (!bOkDel)
                {
                    break;
                }
            }
            if (!bOkDel)
            {
                RollbackTrans(GetDb());
                ZalneNex.Dev.Dialog.Warning("删除失败。");
                return;
            }
            // NotifyChanged runs only after the commit, so other forms refresh against the saved
            // data.
            CommitTrans(GetDb());
            NotifyChanged(GetDataStore());
            // RefreshTheData reads the focused handle and restores it after reloading, so the n -
            // 1 set here survives the refresh that follows.
            gridView.FocusedRowHandle = n - 1;
            gridView.TopRowIndex = h;
            RefreshForms("客户往来结算表");
        }
        #endregion

        #region 辅助
        /// <summary>
        /// Filter uses these aliases (客户类别, 客户名称, 客户代码, 手机), and the menu handlers read uId and
        /// 客户名称, so renaming an alias breaks them. Rows come sorted by type, then name.
        /// </summary>
        private const string CustomerListSql = "SELECT ID AS uId, 类型 AS 客户类别, 名称 AS 客户名称, 简拼 AS 客户代码, 联系人, 电话, 手机, 地址, "
            + "初始欠额, 尚欠金额, 备注 FROM Customer ORDER BY 类型, 名称";

        private static void InitGridView(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            ZalneNex.Dev.DevFunc.InitGrid(view);
        }

        private static void BindGridMenu(Main main, DevExpress.XtraGrid.Views.Grid.GridView view, ContextMenuStrip menu, string strName)
        {
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(view, menu, strName);
        }

        private static Main GetMainForm()
        {
            return Main.Instance;
        }

        /// <summary>
        /// Returns the same Main.Instance as GetMainForm. It is used where the form's write access
        /// or refresh is needed.
        /// </summary>
        private static Main GetDataStore()
        {
            return Main.Instance;
        }

        private static ZalneNex.Db.Sqlite GetDb()
        {
            return DataMgr.Instance;
        }

        private static DataTable GetCustomerTable()
        {
            // Runs the fixed query on the shared DataMgr connection and returns a new table each
            // time.
            return DataMgr.Instance.ExecuteForTable(CustomerListSql);
        }

        private static void ShowGridSetting(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            view.ShowCustomization();
        }

        private static bool SetCustomerFlag(long nID, bool bFlag)
        {
            return false;
        }

        private static bool CanWrite(Main main)
        {
            // When Main.CanUse returns false, edit and delete stop with no message from this form.
            return main.CanUse();
        }

        private static bool Confirm(string strMsg)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion(strMsg);
        }

        private static void BeginTrans(ZalneNex.Db.Sqlite db)
        {
            db.BeginTrans();
        }

        private static void CommitTrans(ZalneNex.Db.Sqlite db)
        {
            db.Commit();
        }

        private static void RollbackTrans(ZalneNex.Db.Sqlite db)
        {
            db.Rollback();
        }

        private static bool CanDeleteCustomer(long nID)
        {
            return DataCRUD.CanDeleteCustomer(nID);
        }

        private static bool DeleteCustomer(long nID)
        {
            return DataCRUD.DeleteCustomerInfo(nID);
        }

        private static void NotifyChanged(Main main)
        {
            main.RefreshAllForm();
        }

        private void RefreshForms(string strName)
        {
            RefreshTheData(null, EventArgs.Empty);
        }
        #endregion

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clearing the flag makes refreshes and filters that control changes trigger below
            // return early, so the grid reloads only once, at the end.
            m_bLoaded = false;
            this.cmbType.Text = "";
            this.dtStart.EditValue = null;
            this.dtEnd.EditValue = null;
            this.txtName.Text = "";
            this.txtCode.Text = "";
            this.txtMobile.EditValue = null;
            m_bLoaded = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Lets PowerType values call PowerTest directly. HasPowerWithMsg shows its own message, so
    /// callers just return on false.
    /// </summary>
    internal static class PowerTypeExtensions
    {
        /// <summary>
        /// 检查当前用户是否有此权限（无权限时提示）
        /// </summary>
        public static bool PowerTest(this PowerType ptType)
        {
            return DataUser.HasPowerWithMsg(ptType);
        }
    }
}
