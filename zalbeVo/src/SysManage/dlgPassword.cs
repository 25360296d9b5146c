/*
 * Changes the logged-in user's password. The load handler shows DataUser.CurrentUser's name. The
 * OK handler checks the old password, matches the two new entries, saves the new hash through
 * DataCRUD.EditUserPswd, and then updates the cached user. Any failed check shows an error,
 * selects the offending box and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using ZalneNex.Utility;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using PublicFunc = ZalneNex.Dev.PublicFunc;

namespace zalbeVo.SysManage
{
    /// <summary>
    /// 修改当前用户的密码
    /// </summary>
    public class dlgPassword : DevExpress.XtraEditors.XtraForm
    {
        public dlgPassword()
        {
            InitializeComponent();
        }

        private void dlgPassword_Load(object sender, EventArgs e)
        {
            txtName.Text = DataUser.CurrentUser.姓名;
            HelpManager.Instance.Add(this, HelpType.修改密码);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            UserInfo info = DataUser.CurrentUser;
            // Passwords are compared as hashes: the trimmed text is hashed with
            // MD5Hashing.HashString and checked against the stored 密码 value.
            if (MD5Hashing.HashString(txtOld.Text.Trim()) != info.密码)
            {
                PublicFunc.MsgError("原密码错误！");
                txtOld.SelectAll();
                txtOld.Select();
                return;
            }
            if (txtNew.Text.Trim() != txtConfirm.Text.Trim())
            {
                PublicFunc.MsgError("两次输入的密码不一致!");
                txtConfirm.SelectAll();
                txtConfirm.Select();
                return;
            }
            // The update record carries only ID and the new hash rather than the whole current
            // user.
            UserInfo editInfo = new UserInfo();
            editInfo.ID = info.ID;
            editInfo.密码 = MD5Hashing.HashString(txtNew.Text.Trim());
            if (!DataCRUD.EditUserPswd(editInfo))
            {
                PublicFunc.MsgError("保存失败!");
                return;
            }
            // The cached current user changes only after the database write succeeds, so memory
            // and storage keep the same hash.
            info.密码 = editInfo.密码;
            PublicFunc.MsgSuccess("密码修改成功！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblOld;
        private DevExpress.XtraEditors.LabelControl lblNew;
        private DevExpress.XtraEditors.LabelControl lblConfirm;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtOld;
        private DevExpress.XtraEditors.TextEdit txtNew;
        private DevExpress.XtraEditors.TextEdit txtConfirm;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private void InitializeComponent()
        {
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblOld = new DevExpress.XtraEditors.LabelControl();
            this.lblNew = new DevExpress.XtraEditors.LabelControl();
            this.lblConfirm = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtOld = new DevExpress.XtraEditors.TextEdit();
            this.txtNew = new DevExpress.XtraEditors.TextEdit();
            this.txtConfirm = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblName.Location = new System.Drawing.Point(20, 23);
            this.lblName.Text = "用户名:";
            this.txtName.Location = new System.Drawing.Point(110, 20);
            this.txtName.Size = new System.Drawing.Size(180, 21);
            this.txtName.Properties.ReadOnly = true;
            this.txtName.TabStop = false;
            this.lblOld.Location = new System.Drawing.Point(20, 53);
            this.lblOld.Text = "原密码(&O):";
            this.txtOld.Location = new System.Drawing.Point(110, 50);
            this.txtOld.Size = new System.Drawing.Size(180, 21);
            this.txtOld.Properties.PasswordChar = '*';
            this.txtOld.EnterMoveNextControl = true;
            this.txtOld.TabIndex = 0;
            this.lblNew.Location = new System.Drawing.Point(20, 83);
            this.lblNew.Text = "新密码(&N):";
            this.txtNew.Location = new System.Drawing.Point(110, 80);
            this.txtNew.Size = new System.Drawing.Size(180, 21);
            this.txtNew.Properties.PasswordChar = '*';
            this.txtNew.EnterMoveNextControl = true;
            this.txtNew.TabIndex = 1;
            this.lblConfirm.Location = new System.Drawing.Point(20, 113);
            this.lblConfirm.Text = "密码确认(&C):";
            this.txtConfirm.Location = new System.Drawing.Point(110, 110);
            this.txtConfirm.Size = new System.Drawing.Size(180, 21);
            this.txtConfirm.Properties.PasswordChar = '*';
            this.txtConfirm.TabIndex = 2;
            this.btnOk.Location = new System.Drawing.Point(110, 150);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确  定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(215, 150);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取  消(&C)";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 190);
            this.Controls.AddRange(new Control[] { this.lblName, this.txtName, this.lblOld, this.txtOld, this.lblNew, this.txtNew, this.lblConfirm, this.txtConfirm, this.btnOk, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPassword";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.Load += new System.EventHandler(this.dlgPassword_Load);
            this.ResumeLayout(false);
        }
    }
}
