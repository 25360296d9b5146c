/*
 * Manages users and their permissions. The left grid lists users from DataCRUD.GetUser, and the
 * right grid shows the permission rows of the focused user. ShowPower runs on every refresh and
 * every focus change; it sets m_nPowerUserID and m_powerManage, and btnSavePower_Click relies on
 * both still matching what the right grid shows. Add, edit and delete each reload the list through
 * RefreshTheData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Utility;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using PublicFunc = ZalneNex.Dev.PublicFunc;

namespace zalbeVo.SysManage
{
    /// <summary>
    /// 用户管理: 用户列表, 添加/修改/删除用户, 设置用户权限
    /// </summary>
    public class MdiChildForm_OperatorList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh
    {
        /// <summary>
        /// Built from the focused user's permission string; turns it into the grid table and back
        /// into a string for saving.
        /// </summary>
        private PowerManage m_powerManage;
        /// <summary>
        /// The user whose permissions the right grid shows; 0 means none.
        /// </summary>
        private long m_nPowerUserID;

        public MdiChildForm_OperatorList()
        {
            InitializeComponent();
        }

        private void MdiChildForm_OperatorList_Load(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
            HelpManager.Instance.Add(this, HelpType.用户管理);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // Rebinding the list can move the focus, so permissions are shown again right after.
            gridUser.DataSource = DataCRUD.GetUser();
            ShowPower();
        }

        private long GetFocusedUserID()
        {
            // With an empty list or no focused row, this returns 0, and every caller treats values
            // of 0 or less as "no user".
            DataRow row = viewUser.GetFocusedDataRow();
            if (row == null)
                return 0;
            return Convert.ToInt64(row["ID"]);
        }

        //显示选中用户的权限
        private void ShowPower()
        {
            m_nPowerUserID = GetFocusedUserID();
            // For ID 0 no lookup is made, and PowerManage is built from an empty string.
            UserInfo info = m_nPowerUserID > 0 ? DataCRUD.GetUserInfo(m_nPowerUserID, "") : null;
            m_powerManage = new PowerManage(info == null ? "" : info.权限);
            gridPower.DataSource = m_powerManage.GetPowerTable();
            // Saving is disabled when there is no user or the user is an administrator.
            btnSavePower.Enabled = (info != null) && !DataUser.IsAdmin(info.ID);
        }

        private void viewUser_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowPower();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (zalbeVo.SysManage.User.dlgUser.Show(0) == DialogResult.OK)
                RefreshTheData(null, EventArgs.Empty);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            long nID = GetFocusedUserID();
            if (nID <= 0)
                return;
            if (zalbeVo.SysManage.User.dlgUser.Show(nID) == DialogResult.OK)
                RefreshTheData(null, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            long nID = GetFocusedUserID();
            if (nID <= 0)
                return;
            // Administrators and the logged-in user cannot be deleted.
            if (DataUser.IsAdmin(nID) || nID == DataUser.CurrentUser.ID)
            {
                PublicFunc.MsgWarning("不能删除管理员或当前登录的用户！");
                return;
            }
            if (!PublicFunc.MsgQuestion("确定要删除该用户吗？"))
                return;
            if (!DataCRUD.DeleteUser(nID))
                PublicFunc.MsgError("删除失败！");
            // The list is reloaded even after a failed delete, so it matches the database.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnSavePower_Click(object sender, EventArgs e)
        {
            if (m_nPowerUserID <= 0)
                return;
            // Commits a checkbox edit still open in the cell editor; without this the last click
            // could be missing from the table.
            viewPower.PostEditor();
            m_powerManage.SetPowerTable((DataTable)gridPower.DataSource);
            // The user record is read fresh, and only its permission field is replaced before
            // saving; a return above 0 counts as success.
            UserInfo info = DataCRUD.GetUserInfo(m_nPowerUserID, "");
            info.权限 = m_powerManage.GetPowerConfig();
            if (DataCRUD.SaveUserPower(info) > 0)
                PublicFunc.MsgSuccess("权限已保存，用户重新登录后生效。");
            else
                PublicFunc.MsgError("保存失败！");
        }

        private DevExpress.XtraGrid.GridControl gridUser;
        private GridView viewUser;
        private DevExpress.XtraGrid.GridControl gridPower;
        private GridView viewPower;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSavePower;
        private Panel panelButtons;

        /// <summary>
        /// Only the permission check column is created editable; every other column is read-only.
        /// </summary>
        private GridColumn NewColumn(string strField, string strCaption, int nIndex, bool bAllowEdit)
        {
            GridColumn col = new GridColumn();
            col.FieldName = strField;
            col.Caption = strCaption;
            col.Visible = true;
            col.VisibleIndex = nIndex;
            col.OptionsColumn.AllowEdit = bAllowEdit;
            return col;
        }

        /// <summary>
        /// Controls dock from the last added to the first: the button panel takes the top, the user
        /// grid the left, and the permission grid fills the rest. Double-clicking a user runs the
        /// same handler as the edit button.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridUser = new DevExpress.XtraGrid.GridControl();
            this.viewUser = new GridView();
            this.gridPower = new DevExpress.XtraGrid.GridControl();
            this.viewPower = new GridView();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSavePower = new DevExpress.XtraEditors.SimpleButton();
            this.panelButtons = new Panel();
            this.SuspendLayout();
            // 
            // gridUser
            // 
            this.gridUser.Dock = DockStyle.Left;
            this.gridUser.Width = 320;
            this.gridUser.MainView = this.viewUser;
            this.gridUser.Name = "gridUser";
            this.gridUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewUser });
            this.viewUser.GridControl = this.gridUser;
            this.viewUser.Columns.AddRange(new GridColumn[] {
                NewColumn("ID", "编号", 0, false),
                NewColumn("姓名", "姓名", 1, false),
                NewColumn("备注", "备注", 2, false) });
            this.viewUser.OptionsBehavior.Editable = false;
            this.viewUser.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewUser_FocusedRowChanged);
            this.viewUser.DoubleClick += new EventHandler(this.btnEdit_Click);
            // 
            // gridPower
            // 
            this.gridPower.Dock = DockStyle.Fill;
            this.gridPower.MainView = this.viewPower;
            this.gridPower.Name = "gridPower";
            this.gridPower.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewPower });
            this.viewPower.GridControl = this.gridPower;
            this.viewPower.Columns.AddRange(new GridColumn[] {
                NewColumn("权限组", "权限组", 0, false),
                NewColumn("权限类型", "权限", 1, false),
                NewColumn("是否有权限", "是否有权限", 2, true) });
            // 
            // buttons
            // 
            this.btnAdd.Text = "添加用户(&A)";
            this.btnAdd.Location = new System.Drawing.Point(8, 8);
            this.btnAdd.Size = new System.Drawing.Size(100, 25);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Text = "修改用户(&E)";
            this.btnEdit.Location = new System.Drawing.Point(116, 8);
            this.btnEdit.Size = new System.Drawing.Size(100, 25);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.Text = "删除用户(&D)";
            this.btnDelete.Location = new System.Drawing.Point(224, 8);
            this.btnDelete.Size = new System.Drawing.Size(100, 25);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnSavePower.Text = "保存权限(&S)";
            this.btnSavePower.Location = new System.Drawing.Point(340, 8);
            this.btnSavePower.Size = new System.Drawing.Size(100, 25);
            this.btnSavePower.Click += new EventHandler(this.btnSavePower_Click);
            this.panelButtons.Dock = DockStyle.Top;
            this.panelButtons.Height = 41;
            this.panelButtons.Controls.Add(this.btnAdd);
            this.panelButtons.Controls.Add(this.btnEdit);
            this.panelButtons.Controls.Add(this.btnDelete);
            this.panelButtons.Controls.Add(this.btnSavePower);
            // 
            // MdiChildForm_OperatorList
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.gridPower);
            this.Controls.Add(this.gridUser);
            this.Controls.Add(this.panelButtons);
            this.Name = "MdiChildForm_OperatorList";
            this.Text = "用户管理";
            this.Load += new EventHandler(this.MdiChildForm_OperatorList_Load);
            this.ResumeLayout(false);
        }
    }
}
