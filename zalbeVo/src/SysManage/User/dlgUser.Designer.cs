#pragma warning disable 0108, 1591

namespace zalbeVo.SysManage.User
{
    partial class dlgUser
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
    
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            this.groupControlEx1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControlMsg = new DevExpress.XtraEditors.LabelControl();
            this.textBoxRemark = new DevExpress.XtraEditors.TextEdit();
            this.textBoxConfirm = new DevExpress.XtraEditors.TextEdit();
            this.textBoxPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonExit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.groupControlEx1)).BeginInit();
            this.groupControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName.Properties)).BeginInit();

            this.SuspendLayout();
            // 
            // groupControlEx1
            // 
            this.groupControlEx1.Controls.Add(this.labelControlMsg);
            this.groupControlEx1.Controls.Add(this.textBoxRemark);
            this.groupControlEx1.Controls.Add(this.textBoxConfirm);
            this.groupControlEx1.Controls.Add(this.textBoxPwd);
            this.groupControlEx1.Controls.Add(this.labelControl1);
            this.groupControlEx1.Controls.Add(this.labelControl4);
            this.groupControlEx1.Controls.Add(this.textBoxName);
            this.groupControlEx1.Controls.Add(this.labelControl3);
            this.groupControlEx1.Controls.Add(this.labelControl2);
            this.groupControlEx1.Location = new System.Drawing.Point(12, 12);
            this.groupControlEx1.Name = "groupControlEx1";
            this.groupControlEx1.Size = new System.Drawing.Size(356, 145);
            this.groupControlEx1.TabIndex = 0;
            this.groupControlEx1.Text = "用户信息";
            // 
            // labelControlMsg
            // 
            this.labelControlMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlMsg.Appearance.Options.UseForeColor = true;
            this.labelControlMsg.Location = new System.Drawing.Point(326, 83);
            this.labelControlMsg.Name = "labelControlMsg";
            this.labelControlMsg.Size = new System.Drawing.Size(9, 14);
            this.labelControlMsg.TabIndex = 6;
            this.labelControlMsg.Text = "*";
            // 
            // textBoxRemark
            // 
            this.textBoxRemark.EnterMoveNextControl = true;
            this.textBoxRemark.Location = new System.Drawing.Point(98, 110);
            this.textBoxRemark.Name = "textBoxRemark";
            this.textBoxRemark.Properties.MaxLength = 500;
            this.textBoxRemark.Size = new System.Drawing.Size(222, 21);
            toolTipItem1.Text = "备注信息";
            superToolTip1.Items.Add(toolTipItem1);
            this.textBoxRemark.SuperTip = superToolTip1;
            this.textBoxRemark.TabIndex = 10;
            // 
            // textBoxConfirm
            // 
            this.textBoxConfirm.EnterMoveNextControl = true;
            this.textBoxConfirm.Location = new System.Drawing.Point(98, 80);
            this.textBoxConfirm.Name = "textBoxConfirm";
            this.textBoxConfirm.Properties.PasswordChar = '*';
            this.textBoxConfirm.Size = new System.Drawing.Size(222, 21);
            toolTipItem2.Text = "请再次输入密码";
            superToolTip2.Items.Add(toolTipItem2);
            this.textBoxConfirm.SuperTip = superToolTip2;
            this.textBoxConfirm.TabIndex = 5;
            this.textBoxConfirm.EditValueChanged += new System.EventHandler(this.textBoxPwd_EditValueChanged);
            // 
            // textBoxPwd
            // 
            this.textBoxPwd.EnterMoveNextControl = true;
            this.textBoxPwd.Location = new System.Drawing.Point(98, 53);
            this.textBoxPwd.Name = "textBoxPwd";
            this.textBoxPwd.Properties.PasswordChar = '*';
            this.textBoxPwd.Size = new System.Drawing.Size(222, 21);
            toolTipItem3.Text = "请输入登录密码";
            superToolTip3.Items.Add(toolTipItem3);
            this.textBoxPwd.SuperTip = superToolTip3;
            this.textBoxPwd.TabIndex = 3;
            this.textBoxPwd.EditValueChanged += new System.EventHandler(this.textBoxPwd_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(43, 113);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 14);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "备  注(&R):";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "密码确认(&C):";
            // 
            // textBoxName
            // 
            this.textBoxName.EnterMoveNextControl = true;
            this.textBoxName.Location = new System.Drawing.Point(98, 26);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(222, 21);
            toolTipItem4.Text = "请输入用户姓名";
            superToolTip4.Items.Add(toolTipItem4);
            this.textBoxName.SuperTip = superToolTip4;
            this.textBoxName.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(78, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "密  码(&P):";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(19, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "姓名(&N)    :";
            // 
            // buttonExit
            // 
            this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonExit.Location = new System.Drawing.Point(206, 163);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "关闭窗口";
            superToolTip5.Items.Add(toolTipItem5);
            this.buttonExit.SuperTip = superToolTip5;
            this.buttonExit.TabIndex = 2;
            this.buttonExit.Text = "退  出(&X)";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(119, 163);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "保存用户信息";
            superToolTip6.Items.Add(toolTipItem6);
            this.buttonSave.SuperTip = superToolTip6;
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "保  存(&S)";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Image = zalbeVo.Properties.Resources.XKDRxfW9ls();
            this.buttonHelp.Location = new System.Drawing.Point(293, 163);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = "查看帮助";
            superToolTip7.Items.Add(toolTipItem7);
            this.buttonHelp.SuperTip = superToolTip7;
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.Text = "帮助(&H)";
            // 
            // dlgUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonExit;
            this.ClientSize = new System.Drawing.Size(380, 194);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupControlEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.dlgUser_Load);

            ((System.ComponentModel.ISupportInitialize)(this.groupControlEx1)).EndInit();
            this.groupControlEx1.ResumeLayout(false);
            this.groupControlEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName.Properties)).EndInit();

            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlEx1;
        private DevExpress.XtraEditors.TextEdit textBoxRemark;
        private DevExpress.XtraEditors.TextEdit textBoxConfirm;
        private DevExpress.XtraEditors.TextEdit textBoxPwd;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textBoxName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.SimpleButton buttonExit;
        protected DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.LabelControl labelControlMsg;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
    }
}
#pragma warning restore 0108, 1591
