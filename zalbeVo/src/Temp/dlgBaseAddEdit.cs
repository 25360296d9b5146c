/*
 * Base dialog for add and edit forms. Its Load handler registers help entries, hides the designer
 * tab control when a derived form adds controls of its own, and then calls the virtual SetControl
 * hook. A positive m_nEditID marks edit mode, and Exec dispatches to Edit or Add on that basis.
 * Shown and activated events are forwarded to overridable hooks.
 */
using System;
using System.Windows.Forms;
using zalbeVo.Data;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using ZalneNex.Db;
using ZalneNex.Utility;

namespace zalbeVo.Temp
{
    public partial class dlgBaseAddEdit : XtraForm
    {
        protected long m_nEditID;

        /// <summary>
        /// 是否为编辑状态
        /// </summary>
        protected bool m_bIsEdit { get { return m_nEditID > 0; } }

        public dlgBaseAddEdit()
        {
            InitializeComponent();
        }

        #region EditID - 变量
        /// <summary>
        /// EditID and SetEditID write the same field; zero or below leaves the dialog in add mode.
        /// </summary>
        public long EditID { get { return m_nEditID; } set { m_nEditID = value; } }

        public void SetEditID(long nEditID)
        {
            m_nEditID = nEditID;
        }
        #endregion

        #region dlgBaseAddEdit_Load
        private void dlgBaseAddEdit_Load(object sender, EventArgs e)
        {
            HelpManager.Instance.Init();
            HelpManager.Instance.Add(this, HelpType.Page);
            HelpManager.Instance.Add(tbData, HelpType.Page);

            HelpManager.Instance.AddClick(btnCancel, HelpType.Cancel);
            HelpManager.Instance.AddClick(btnSave, HelpType.Save);
            HelpManager.Instance.Add(tpBase, HelpType.Base);

            // a derived dialog that lays its own controls on the form: the full-size tab control would cover them
            if (this.Controls.Count > 1)
                tbData.Visible = false;

            // SetControl runs last, so derived setup sees help registration and tab visibility
            // already settled.
            SetControl();
        }
        #endregion

        #region SetControl
        protected virtual void SetControl()
        {
        }
        #endregion

        #region Add/Edit/Exec - 数据保存
        protected virtual bool Add()
        {
            return true;
        }

        protected virtual bool Edit()
        {
            return true;
        }

        /// <summary>
        /// 按编辑状态执行Add或Edit；是否关闭窗口由Add/Edit自己决定
        /// </summary>
        protected bool Exec()
        {
            if (m_bIsEdit)
            {
                return Edit();
            }

            return Add();
        }
        #endregion

        #region 窗口事件
        protected virtual void WindowShown()
        {
        }

        protected virtual void WindowActived()
        {
        }

        /// <summary>
        /// base.OnShown runs first, so Shown subscribers fire before the derived hook.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            WindowShown();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            WindowActived();
        }
        #endregion

        #region btnSave_Click - 保存事件
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region btnCancel_Click - 取消操作
        /// <summary>
        /// Derived dialogs that click this button on Escape close through here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
