/*
 * A dialog for adding a user or editing one. Show passes an ID above zero to EditID, and in edit
 * mode Load reads the stored record into the static m_editInfo and fills the name and remark
 * boxes. The Add and Edit overrides both check the form with IsValid, build a UserInfo with
 * CreateModel, save it through DataCRUD.SaveUser, and set DialogResult to OK on success. Both
 * password boxes share one change handler, which records that a password was typed and updates the
 * mismatch label that IsValid reads.
 */
using System;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using PublicFunc = ZalneNex.Dev.PublicFunc;

namespace zalbeVo.SysManage.User
{
    // PURPOSE OF THIS CLASS IS TO ADD AN new OR modify a exiting USER
    public partial class dlgUser : Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Static, so it is shared by every instance. It is set only in edit mode on Load, and
        /// CreateModel and IsValid read it only when editing.
        /// </summary>
        public static UserInfo m_editInfo;
        /// <summary>
        /// Stays false until either password box changes. In edit mode, false makes CreateModel
        /// keep the stored hash instead of hashing the box text.
        /// </summary>
        private bool m_bPwdTyped;

        private void dlgUser_Load(object sender, EventArgs e)
        {
            if (m_bIsEdit)
            {
                m_editInfo = (UserInfo)DataCRUD.GetUserInfo(m_nEditID, "");
                textBoxName.Text = m_editInfo.姓名;
                textBoxRemark.Text = m_editInfo.备注;
            }
            InitHelp();
        }

        //INIT
        public dlgUser()
        {
            InitializeComponent();
        }
        
        // SHow(0) to add and show(ID) to modify a user
        public static DialogResult Show(long nEditID)
        {
            dlgUser m_dlg = new dlgUser();
            if (nEditID > 0)
            {
                m_dlg.EditID = nEditID;
            }
            // Show(0) or a negative ID leaves EditID unset, so the dialog opens for adding.
            return m_dlg.ShowDialog();
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.用户管理);
            HelpManager.Instance.AddClick(buttonHelp, HelpType.用户管理);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            Exec();
        }
        
        private void textBoxPwd_EditValueChanged(object sender, EventArgs e)
        {
            m_bPwdTyped = true;
            string strPwd = textBoxPwd.Text.Trim();
            string strConfirm = textBoxConfirm.Text.Trim();
            // Both values are trimmed before the compare, so "abc " matches "abc". The label text
            // also acts as state: IsValid tests for this exact message, so the two strings must
            // stay the same.
            labelControlMsg.Text = (strPwd == strConfirm) ? "*" : "密码不一致!";
        }

        // to add a new user
        protected override bool Add()
        {
            if (!IsValid(false))
            {
                return false;
            }

            UserInfo addInfo = CreateModel();

            if (DataCRUD.SaveUser(addInfo))
            {
                this.DialogResult = DialogResult.OK;
                return true;
            }
            else
            {
                PublicFunc.MsgError("保存失败!");
                return false;
            }
        }

        // to modify an existing user
        protected override bool Edit()
        {
            if (!IsValid(true))
            {
                return false;
            }

            UserInfo editInfo = CreateModel();
            
            if (DataCRUD.SaveUser(editInfo))
            {
                this.DialogResult = DialogResult.OK;
                return true;
            }
            else
            {
                PublicFunc.MsgError("保存失败!");
                return false;
            }
        }

        private UserInfo CreateModel()
        {
            UserInfo Info = new UserInfo();
            // The name is lowercased here, but IsValid checks for duplicates with the trimmed text
            // that is not lowercased.
            Info.姓名 = textBoxName.Text.Trim().ToLower();
            // Example: editing without touching either password box keeps m_editInfo.密码. Any
            // typing, even clearing the box, stores the MD5 of the trimmed text.
            Info.密码 = (m_bIsEdit && !m_bPwdTyped) ? m_editInfo.密码 : MD5Hashing.HashString(textBoxPwd.Text.Trim());
            Info.备注 = textBoxRemark.Text.Trim();
            if (m_bIsEdit)
            {
                Info.ID = m_editInfo.ID;
                Info.权限 = m_editInfo.权限;
            }

            return Info;
        }

       
        private bool IsValid(bool IsEdit)
        {
            if (DevFunc.TextEditMsgEmpty(textBoxName, "请输入用户姓名!"))
            {
                return false;
            }
            else if (labelControlMsg.Text == "密码不一致!")
            {
                DevFunc.TextEditMsgError(textBoxConfirm, "两次输入的密码不一致!");
                textBoxConfirm.SelectAll();
                return false;
            }
            else if (IsEdit)
            {
                // Passes this record's ID so the check can tell this row apart from other users
                // with the same name.
                if (Sqlite.IsExistToEdit("用户", m_editInfo.ID, "姓名", textBoxName.Text.Trim()))
                {
                    DevFunc.TextEditMsgError(textBoxName, "该人员已经存在!");
                    return false;
                }
            }
            else if (Sqlite.IsExistToAdd("用户", "姓名", textBoxName.Text.Trim()))
            {
                DevFunc.TextEditMsgError(textBoxName, "该人员已经存在!");
                return false;
            }

                return true;
        }
    }
}
