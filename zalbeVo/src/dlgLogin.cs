/*
 * Login dialog that prepares the program and checks credentials. On load it opens the database,
 * loads the file and database configuration, and prefills the last user's name. On OK it looks the
 * user up by trimmed, lower-cased name, compares the stored password with the MD5 hash of the
 * trimmed input, and on a match records the last login, sets the current user and closes with OK.
 */
using System;
using System.Windows.Forms;
using ZalneNex.Utility;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using PublicFunc = ZalneNex.Dev.PublicFunc;

namespace zalbeVo
{
    /// <summary>
    /// 登录系统: 打开数据库, 读取配置, 验证用户名和密码
    /// </summary>
    public class dlgLogin : DevExpress.XtraEditors.XtraForm
    {
        public dlgLogin()
        {
            InitializeComponent();
        }

        private void dlgLogin_Load(object sender, EventArgs e)
        {
            //必须先打开数据库, 还有其他程序的初始化才会正确
            if (!DataMgr.Instance.OpenDb())
            {
                PublicFunc.MsgError("打开数据库失败！");
                // Cancel tells the caller that startup failed, and the return skips the rest of
                // the setup.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            SysCfg.LoadConfig();
            SysCfg.LoadDbConfig();
            this.Text = SysCfg.AppCaption;

            //上次登录的用户
            if (SysCfg.m_nLastLoginID > 0)
            {
                UserInfo info = DataCRUD.GetUserInfo(SysCfg.m_nLastLoginID, "");
                if (info != null)
                {
                    txtName.Text = info.姓名;
                    // When the last user's name could be filled in, focus goes straight to the
                    // password.
                    txtPassword.Select();
                }
            }
            HelpManager.Instance.Add(this, HelpType.登录);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string strName = txtName.Text.Trim().ToLower();
            if (strName.Length == 0)
            {
                PublicFunc.MsgWarning("请输入用户名！");
                txtName.Select();
                return;
            }
            UserInfo info = DataCRUD.GetUserInfo(0, strName);
            // An unknown user and a wrong password give the same message. The password is trimmed
            // before hashing, so surrounding spaces are ignored.
            if (info == null || info.密码 != MD5Hashing.HashString(txtPassword.Text.Trim()))
            {
                PublicFunc.MsgError("用户名或密码错误！");
                txtPassword.SelectAll();
                txtPassword.Select();
                return;
            }
            // Saved before closing, so the next load can prefill this user.
            SysCfg.m_nLastLoginID = info.ID;
            SysCfg.SaveConfig();
            DataUser.SetCurrentUser(info);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <summary>
        /// btnOk has no DialogResult, so the dialog closes with OK only through btnOk_Click after a
        /// successful check. Enter in the name field moves to the password, and Enter there
        /// triggers btnOk as the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(24, 27);
            this.lblName.Name = "lblName";
            this.lblName.Text = "用户名(&N):";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(100, 24);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(180, 21);
            this.txtName.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(24, 60);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "密  码(&P):";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(100, 57);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(180, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(100, 98);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "登  录(&L)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(205, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "退  出(&X)";
            // 
            // dlgLogin
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(310, 140);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录系统";
            this.Load += new System.EventHandler(this.dlgLogin_Load);
            this.ResumeLayout(false);
        }
    }
}
