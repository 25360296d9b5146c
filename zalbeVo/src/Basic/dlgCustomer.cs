using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using zalbeVo.Data.Model;
using zalbeVo.Temp;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;

using zalbeVo.Data;

namespace zalbeVo.Basic
{
    public class dlgCustomer : dlgBaseAddEdit
    {
        private CustomerInfo m_Info;
        private bool m_bViewOnly = false;
        private System.ComponentModel.IContainer components;

        public dlgCustomer()
        {
            InitializeComponent();
        }

        #region 静态函数
        /// <summary>
        /// Opens the dialog modally. An ID above zero opens that customer for editing; zero or less
        /// opens a blank add form. If a first flag is given and true, the form is view-only.
        /// Returns true only when the dialog closes with OK.
        /// </summary>
        public static bool Show(long nEditID, params bool[] bShow)
        {
            dlgCustomer e = new dlgCustomer();
            if (nEditID > 0)
                e.EditID = nEditID;

            if (bShow.Length > 0)
                e.m_bViewOnly = bShow[0];

            return e.ShowDialog() == DialogResult.OK;
        }
        #endregion

        private void dlgCustomer_Load(object sender, EventArgs e)
        {
            InitHelp();
            ThisPublic.InitCompanyTypeInfo(cboType, -1);

            if (!m_bIsEdit)
                return;

            // Existing data is loaded only in edit mode, after the type list is filled, so the
            // stored type text can select a listed entry.
            m_Info = DataCRUD.GetCustomerInfo(
                    m_nEditID,
                    ""
            );

            txtName.Text = m_Info.名称;
            txtContact.Text = m_Info.联系人;
            txtQQ.Text = m_Info.QQ;

            txtAddress.Text = m_Info.地址;
            txtEmail.Text = m_Info.邮箱;

            cboType.Text = m_Info.类型;

            // Any stored wholesale value above zero counts as checked; saving writes back only 1
            // or 0.
            chkWholesale.Checked = m_Info.使用批发价 > 0;

            txtAccountName.Text = m_Info.户名;

            txtAccount.Text = m_Info.账号;

            txtMobile.Text = m_Info.手机;
            txtIdNumber.Text = m_Info.证件号码;
            txtRemark.Text = m_Info.备注;
            txtPhone.Text = m_Info.电话;
            txtCardNo.Text = m_Info.卡号;
            // The handler fills the current-debt label from m_Info, which must already be loaded.
            // It is called as well, as setting an unchanged value (0) raises no EditValueChanged.
            calcInitDebt.Value = (decimal)m_Info.初始欠额;
            calcInitDebt_EditValueChanged(calcInitDebt, EventArgs.Empty);
            txtBank.Text = m_Info.开户行;

            // View-only applies only when an existing record was loaded; a view request with no
            // edit ID still shows a normal add form.
            if (!m_bViewOnly)
                return;

            // Hiding OK also disables Enter-to-save, because OK is the AcceptButton.
            btnOK.Visible = false;
            this.Text = string.Format(
                    "客户[{0}]",
                    m_Info.名称
                    );
        }

        void InitHelp()
        {
            HelpManager.Instance.Add(
                this,
                HelpType.增加客户
            );
            HelpManager.Instance.AddClick(
                lblHelp,
                HelpType.增加客户
            );
        }

        private void btnOK_Click(
            object sender,
            EventArgs e)
        {
            if (!CheckInput())
                return;
            //保存数据

            Exec();
        }

        void ClearInput()
        {
            txtName.Text = "";
            txtContact.Text = "";
            txtPhone.Text = "";
            txtMobile.Text = "";
            txtIdNumber.Text = "";
            txtEmail.Text = "";
            txtQQ.Text = "";
            txtAddress.Text = "";
            txtBank.Text = "";
            txtAccountName.Text = "";
            txtAccount.Text = "";
            txtCardNo.Text = "";
            txtRemark.Text = "";
            calcInitDebt.Value = new decimal(0);
        }

        protected override bool Add()
        {
            CustomerInfo Info = GetInfo();

            // The save runs inside a transaction. A failed save rolls back and returns false,
            // leaving the inputs in place so the user can retry.
            DataMgr.Instance.BeginTrans();
            long nID = DataCRUD.SaveCustomerInfo(Info);
            if (nID <= 0)
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(28542));
	            return false;
            }
            DataMgr.Instance.Commit();

            // After a successful add, the form is cleared and the dialog stays open with focus
            // back on the name box, so several customers can be entered in a row. DialogResult is
            // not set here.
            ClearInput();
            Main.Instance.RefreshAllForm();
            ZalneNex.Dev.PublicFunc.MsgSuccess(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(28528));
            txtName.Select();
            return true;
        }

        protected override bool Edit()
        {
            CustomerInfo Info = GetInfo();

            DataMgr.Instance.BeginTrans();
            long nID = DataCRUD.SaveCustomerInfo(Info);
            if (nID <= 0)
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(28542));
	            return false;
            }
            DataMgr.Instance.Commit();

            ZalneNex.Dev.PublicFunc.MsgSuccess(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(28528));
            // Setting DialogResult closes the modal dialog with OK, which makes Show return true
            // after an edit.
            this.DialogResult = DialogResult.OK;
            Main.Instance.RefreshAllForm();
            return true;
        }

        protected bool CheckInput()
        {
            //1.名称不允许为空
            if (DevFunc.TextEditMsgEmpty(txtName, "客户名称不允许为空"))
	            return false;

            //2.检查名称是否重复
            if (m_bIsEdit)
            {
                // An unchanged name skips the duplicate lookup, so re-saving a customer under its
                // own name is never rejected as a duplicate of itself.
                if (txtName.Text.Trim() != m_Info.名称)
                {
                    // IsExistToEdit takes the edit ID so the row being edited is not counted as a
                    // clash with itself.
                    if (Sqlite.IsExistToEdit(
                        "Customer",
                        m_nEditID,
                        "名称",
                        txtName.Text.Trim())
                        )
                    {
                        DevFunc.TextEditMsgError(txtName, "已经存在【客户名称】");
                        return false;
                    }
                }
            }
            else
            {
                if (Sqlite.IsExistToAdd(
                    "Customer",
                    "名称",
                    txtName.Text.Trim())
                    )
                {
                    DevFunc.TextEditMsgError(txtName, "已经存在【客户名称】");
                    return false;
                }
            }

            return true;
        }

        protected CustomerInfo GetInfo()
        {
            CustomerInfo Info = new CustomerInfo();

            // The ID is set only in edit mode; on add it stays unset and SaveCustomerInfo assigns
            // one. A returned ID of zero or less is treated as a failed save.
            if (m_bIsEdit)
                Info.ID = m_nEditID;

            Info.类型 = cboType.Text.Trim();

            Info.名称 = txtName.Text.Trim();
            // The initials code is always rebuilt from the trimmed name, so it follows every
            // rename.
            Info.简拼 = ZalneNex.PublicFunc.Get拼音简码(Info.名称);

            Info.QQ = txtQQ.Text.Trim();
            Info.联系人 = txtContact.Text.Trim();

            Info.地址 = txtAddress.Text.Trim();
            Info.邮箱 = txtEmail.Text.Trim();

            Info.户名 = txtAccountName.Text.Trim();
            Info.账号 = txtAccount.Text.Trim();

            Info.手机 = txtMobile.Text.Trim();
            // Straight single quotes in remarks become full-width quotes before saving. The other
            // text fields are stored as typed, apart from trimming.
            Info.备注 = txtRemark.Text.Trim().Replace(
                '\'',
                '＇'
                );

            Info.电话 = txtPhone.Text.Trim();
            Info.证件号码 = txtIdNumber.Text.Trim();

            Info.卡号 = txtCardNo.Text.Trim();

            Info.使用批发价 = chkWholesale.Checked ? 1 : 0;

            Info.初始欠额 = (double)calcInitDebt.Value;

            Info.开户行 = txtBank.Text.Trim();
            Info.地址 = txtAddress.Text.Trim();

            return Info;
        }

        void calcInitDebt_EditValueChanged(object sender, EventArgs e)
        {
            // Stop unless DevFunc.Round reports the value as usable, so the label is never built
            // from an unrounded or rejected entry.
            if (!DevFunc.Round(calcInitDebt))
                return;

            decimal nOtherMoney = new decimal(0);
            // On edit, the current-debt label keeps everything except the opening debt: stored
            // outstanding minus stored opening, plus the new opening value. Example: stored
            // outstanding 500, stored opening 200, new opening 300 gives 600. On add there is no
            // stored record, so the label equals the entered opening debt.
            if (m_bIsEdit)
                nOtherMoney = (decimal)(m_Info.尚欠金额 - m_Info.初始欠额);

            decimal nDebtMoney = calcInitDebt.Value + nOtherMoney;
            lblCurrentDebt.Text = nDebtMoney.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(10046));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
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
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            this.grpCustomer = new DevExpress.XtraEditors.GroupControl();
            this.chkWholesale = new DevExpress.XtraEditors.CheckEdit();
            this.lblCurrentDebt = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentDebtTitle = new DevExpress.XtraEditors.LabelControl();
            this.calcInitDebt = new DevExpress.XtraEditors.CalcEdit();
            this.lblInitDebt = new DevExpress.XtraEditors.LabelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.lblCardNo = new DevExpress.XtraEditors.LabelControl();
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRequired = new DevExpress.XtraEditors.LabelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.txtContact = new DevExpress.XtraEditors.TextEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtCardNo = new DevExpress.XtraEditors.TextEdit();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtBank = new DevExpress.XtraEditors.TextEdit();
            this.txtQQ = new DevExpress.XtraEditors.TextEdit();
            this.txtIdNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountName = new DevExpress.XtraEditors.LabelControl();
            this.lblMobile = new DevExpress.XtraEditors.LabelControl();
            this.lblQQ = new DevExpress.XtraEditors.LabelControl();
            this.lblIdNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblBank = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblContact = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).BeginInit();
            this.grpCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWholesale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcInitDebt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCustomer
            // 
            this.grpCustomer.Controls.Add(this.chkWholesale);
            this.grpCustomer.Controls.Add(this.lblCurrentDebt);
            this.grpCustomer.Controls.Add(this.lblCurrentDebtTitle);
            this.grpCustomer.Controls.Add(this.calcInitDebt);
            this.grpCustomer.Controls.Add(this.lblInitDebt);
            this.grpCustomer.Controls.Add(this.lblHelp);
            this.grpCustomer.Controls.Add(this.txtRemark);
            this.grpCustomer.Controls.Add(this.lblCardNo);
            this.grpCustomer.Controls.Add(this.lblAccount);
            this.grpCustomer.Controls.Add(this.lblAddress);
            this.grpCustomer.Controls.Add(this.lblRemark);
            this.grpCustomer.Controls.Add(this.cboType);
            this.grpCustomer.Controls.Add(this.lblRequired);
            this.grpCustomer.Controls.Add(this.lblType);
            this.grpCustomer.Controls.Add(this.txtContact);
            this.grpCustomer.Controls.Add(this.txtMobile);
            this.grpCustomer.Controls.Add(this.txtCardNo);
            this.grpCustomer.Controls.Add(this.txtAccount);
            this.grpCustomer.Controls.Add(this.txtAccountName);
            this.grpCustomer.Controls.Add(this.txtAddress);
            this.grpCustomer.Controls.Add(this.txtBank);
            this.grpCustomer.Controls.Add(this.txtQQ);
            this.grpCustomer.Controls.Add(this.txtIdNumber);
            this.grpCustomer.Controls.Add(this.txtEmail);
            this.grpCustomer.Controls.Add(this.txtPhone);
            this.grpCustomer.Controls.Add(this.lblAccountName);
            this.grpCustomer.Controls.Add(this.lblMobile);
            this.grpCustomer.Controls.Add(this.lblQQ);
            this.grpCustomer.Controls.Add(this.lblIdNumber);
            this.grpCustomer.Controls.Add(this.lblBank);
            this.grpCustomer.Controls.Add(this.lblEmail);
            this.grpCustomer.Controls.Add(this.lblContact);
            this.grpCustomer.Controls.Add(this.lblPhone);
            this.grpCustomer.Controls.Add(this.txtName);
            this.grpCustomer.Controls.Add(this.lblName);
            this.grpCustomer.Location = new System.Drawing.Point(12, 12);
            this.grpCustomer.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(48);
            this.grpCustomer.Size = new System.Drawing.Size(422, 427);
            this.grpCustomer.TabIndex = 0;
            this.grpCustomer.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(23928);
            // 
            // chkWholesale
            // 
            this.chkWholesale.Location = new System.Drawing.Point(72, 341);
            this.chkWholesale.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(126964);
            this.chkWholesale.Properties.Caption = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(94458);
            this.chkWholesale.Size = new System.Drawing.Size(117, 19);
            toolTipItem1.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(126996);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkWholesale.SuperTip = superToolTip1;
            this.chkWholesale.TabIndex = 28;
            // 
            // lblCurrentDebt
            // 
            this.lblCurrentDebt.Appearance.Font = new System.Drawing.Font(
                GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1272), 9F, System.Drawing.FontStyle.Bold);
            this.lblCurrentDebt.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblCurrentDebt.Appearance.Options.UseFont = true;
            this.lblCurrentDebt.Appearance.Options.UseForeColor = true;
            this.lblCurrentDebt.Appearance.Options.UseTextOptions = true;
            this.lblCurrentDebt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCurrentDebt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentDebt.Location = new System.Drawing.Point(290, 319);
            this.lblCurrentDebt.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127060);
            this.lblCurrentDebt.Size = new System.Drawing.Size(109, 14);
            this.lblCurrentDebt.TabIndex = 32;
            this.lblCurrentDebt.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(18534);
            // 
            // lblCurrentDebtTitle
            // 
            this.lblCurrentDebtTitle.Location = new System.Drawing.Point(222, 319);
            this.lblCurrentDebtTitle.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1824);
            this.lblCurrentDebtTitle.Size = new System.Drawing.Size(60, 14);
            this.lblCurrentDebtTitle.TabIndex = 31;
            this.lblCurrentDebtTitle.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(10612);
            // 
            // calcInitDebt
            // 
            this.calcInitDebt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcInitDebt.EnterMoveNextControl = true;
            this.calcInitDebt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcInitDebt.Location = new System.Drawing.Point(74, 316);
            this.calcInitDebt.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127096);
            this.calcInitDebt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcInitDebt.Properties.DisplayFormat.FormatString = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(10046);
            this.calcInitDebt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcInitDebt.Properties.Precision = 2;
            this.calcInitDebt.Size = new System.Drawing.Size(135, 21);
            toolTipItem2.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127124);
            superToolTip2.Items.Add(toolTipItem2);
            this.calcInitDebt.SuperTip = superToolTip2;
            this.calcInitDebt.TabIndex = 27;
            this.calcInitDebt.EditValueChanged += new System.EventHandler(this.calcInitDebt_EditValueChanged);
            // 
            // lblInitDebt
            // 
            this.lblInitDebt.Location = new System.Drawing.Point(3, 319);
            this.lblInitDebt.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(10980);
            this.lblInitDebt.Size = new System.Drawing.Size(60, 14);
            this.lblInitDebt.TabIndex = 26;
            this.lblInitDebt.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127156);
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Image = zalbeVo.Properties.Resources.XKDRxfW9ls();
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(372, 0);
            this.lblHelp.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(840);
            this.lblHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem3.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(876);
            superToolTip3.Items.Add(toolTipItem3);
            this.lblHelp.SuperTip = superToolTip3;
            this.lblHelp.TabIndex = 30;
            this.lblHelp.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(896);
            // 
            // txtRemark
            // 
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(74, 363);
            this.txtRemark.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(12044);
            this.txtRemark.Size = new System.Drawing.Size(325, 57);
            toolTipItem4.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(55612);
            superToolTip4.Items.Add(toolTipItem4);
            this.txtRemark.SuperTip = superToolTip4;
            this.txtRemark.TabIndex = 29;
            // 
            // lblCardNo
            // 
            this.lblCardNo.Location = new System.Drawing.Point(27, 293);
            this.lblCardNo.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(11876);
            this.lblCardNo.Size = new System.Drawing.Size(36, 14);
            this.lblCardNo.TabIndex = 24;
            this.lblCardNo.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56366);
            // 
            // lblAccount
            // 
            this.lblAccount.Location = new System.Drawing.Point(27, 268);
            this.lblAccount.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(11650);
            this.lblAccount.Size = new System.Drawing.Size(36, 14);
            this.lblAccount.TabIndex = 22;
            this.lblAccount.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127170);
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(27, 190);
            this.lblAddress.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(11060);
            this.lblAddress.Size = new System.Drawing.Size(36, 14);
            this.lblAddress.TabIndex = 16;
            this.lblAddress.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(50620);
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(27, 365);
            this.lblRemark.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(12238);
            this.lblRemark.Size = new System.Drawing.Size(36, 14);
            this.lblRemark.TabIndex = 30;
            this.lblRemark.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(12268);
            // 
            // cboType
            // 
            this.cboType.EnterMoveNextControl = true;
            this.cboType.Location = new System.Drawing.Point(74, 30);
            this.cboType.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(50440);
            this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboType.Size = new System.Drawing.Size(325, 21);
            toolTipItem5.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127180);
            superToolTip5.Items.Add(toolTipItem5);
            this.cboType.SuperTip = superToolTip5;
            this.cboType.TabIndex = 1;
            // 
            // lblRequired
            // 
            this.lblRequired.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblRequired.Appearance.Options.UseForeColor = true;
            this.lblRequired.Location = new System.Drawing.Point(405, 60);
            this.lblRequired.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(11190);
            this.lblRequired.Size = new System.Drawing.Size(7, 14);
            toolTipItem6.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29024);
            superToolTip6.Items.Add(toolTipItem6);
            this.lblRequired.SuperTip = superToolTip6;
            this.lblRequired.TabIndex = 28;
            this.lblRequired.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29036);
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(27, 33);
            this.lblType.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1418);
            this.lblType.Size = new System.Drawing.Size(36, 14);
            this.lblType.TabIndex = 0;
            this.lblType.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(50472);
            // 
            // txtContact
            // 
            this.txtContact.EnterMoveNextControl = true;
            this.txtContact.Location = new System.Drawing.Point(74, 82);
            this.txtContact.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127264);
            this.txtContact.Size = new System.Drawing.Size(325, 21);
            toolTipItem7.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127290);
            superToolTip7.Items.Add(toolTipItem7);
            this.txtContact.SuperTip = superToolTip7;
            this.txtContact.TabIndex = 5;
            // 
            // txtMobile
            // 
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(264, 108);
            this.txtMobile.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127308);
            this.txtMobile.Size = new System.Drawing.Size(135, 21);
            toolTipItem8.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127332);
            superToolTip8.Items.Add(toolTipItem8);
            this.txtMobile.SuperTip = superToolTip8;
            this.txtMobile.TabIndex = 9;
            // 
            // txtCardNo
            // 
            this.txtCardNo.EnterMoveNextControl = true;
            this.txtCardNo.Location = new System.Drawing.Point(74, 289);
            this.txtCardNo.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56290);
            this.txtCardNo.Size = new System.Drawing.Size(325, 21);
            toolTipItem9.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127340);
            superToolTip9.Items.Add(toolTipItem9);
            this.txtCardNo.SuperTip = superToolTip9;
            this.txtCardNo.TabIndex = 25;
            // 
            // txtAccount
            // 
            this.txtAccount.EnterMoveNextControl = true;
            this.txtAccount.Location = new System.Drawing.Point(74, 264);
            this.txtAccount.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127352);
            this.txtAccount.Size = new System.Drawing.Size(325, 21);
            toolTipItem10.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127376);
            superToolTip10.Items.Add(toolTipItem10);
            this.txtAccount.SuperTip = superToolTip10;
            this.txtAccount.TabIndex = 23;
            // 
            // txtAccountName
            // 
            this.txtAccountName.EnterMoveNextControl = true;
            this.txtAccountName.Location = new System.Drawing.Point(74, 238);
            this.txtAccountName.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127388);
            this.txtAccountName.Size = new System.Drawing.Size(325, 21);
            toolTipItem11.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127412);
            superToolTip11.Items.Add(toolTipItem11);
            this.txtAccountName.SuperTip = superToolTip11;
            this.txtAccountName.TabIndex = 21;
            // 
            // txtAddress
            // 
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(74, 186);
            this.txtAddress.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(50548);
            this.txtAddress.Size = new System.Drawing.Size(325, 21);
            toolTipItem12.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127434);
            superToolTip12.Items.Add(toolTipItem12);
            this.txtAddress.SuperTip = superToolTip12;
            this.txtAddress.TabIndex = 17;
            // 
            // txtBank
            // 
            this.txtBank.EnterMoveNextControl = true;
            this.txtBank.Location = new System.Drawing.Point(74, 212);
            this.txtBank.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127446);
            this.txtBank.Size = new System.Drawing.Size(325, 21);
            toolTipItem13.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127472);
            superToolTip13.Items.Add(toolTipItem13);
            this.txtBank.SuperTip = superToolTip13;
            this.txtBank.TabIndex = 19;
            // 
            // txtQQ
            // 
            this.txtQQ.EnterMoveNextControl = true;
            this.txtQQ.Location = new System.Drawing.Point(264, 160);
            this.txtQQ.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(55986);
            this.txtQQ.Size = new System.Drawing.Size(135, 21);
            toolTipItem14.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56010);
            superToolTip14.Items.Add(toolTipItem14);
            this.txtQQ.SuperTip = superToolTip14;
            this.txtQQ.TabIndex = 15;
            // 
            // txtIdNumber
            // 
            this.txtIdNumber.EnterMoveNextControl = true;
            this.txtIdNumber.Location = new System.Drawing.Point(74, 134);
            this.txtIdNumber.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(55898);
            this.txtIdNumber.Size = new System.Drawing.Size(325, 21);
            toolTipItem15.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127516);
            superToolTip15.Items.Add(toolTipItem15);
            this.txtIdNumber.SuperTip = superToolTip15;
            this.txtIdNumber.TabIndex = 11;
            // 
            // txtEmail
            // 
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(74, 160);
            this.txtEmail.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56030);
            this.txtEmail.Size = new System.Drawing.Size(135, 21);
            toolTipItem16.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127538);
            superToolTip16.Items.Add(toolTipItem16);
            this.txtEmail.SuperTip = superToolTip16;
            this.txtEmail.TabIndex = 13;
            // 
            // txtPhone
            // 
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(74, 108);
            this.txtPhone.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56082);
            this.txtPhone.Size = new System.Drawing.Size(135, 21);
            this.txtPhone.TabIndex = 7;
            // 
            // lblAccountName
            // 
            this.lblAccountName.Location = new System.Drawing.Point(27, 242);
            this.lblAccountName.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(12292);
            this.lblAccountName.Size = new System.Drawing.Size(36, 14);
            this.lblAccountName.TabIndex = 20;
            this.lblAccountName.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127560);
            // 
            // lblMobile
            // 
            this.lblMobile.Location = new System.Drawing.Point(217, 112);
            this.lblMobile.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(10740);
            this.lblMobile.Size = new System.Drawing.Size(36, 14);
            this.lblMobile.TabIndex = 8;
            this.lblMobile.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127570);
            // 
            // lblQQ
            // 
            this.lblQQ.Location = new System.Drawing.Point(217, 164);
            this.lblQQ.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(12338);
            this.lblQQ.Size = new System.Drawing.Size(36, 14);
            this.lblQQ.TabIndex = 14;
            this.lblQQ.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56188);
            // 
            // lblIdNumber
            // 
            this.lblIdNumber.Location = new System.Drawing.Point(3, 137);
            this.lblIdNumber.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1228);
            this.lblIdNumber.Size = new System.Drawing.Size(60, 14);
            this.lblIdNumber.TabIndex = 10;
            this.lblIdNumber.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56160);
            // 
            // lblBank
            // 
            this.lblBank.Location = new System.Drawing.Point(15, 215);
            this.lblBank.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1170);
            this.lblBank.Size = new System.Drawing.Size(48, 14);
            this.lblBank.TabIndex = 18;
            this.lblBank.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127580);
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(27, 164);
            this.lblEmail.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(10660);
            this.lblEmail.Size = new System.Drawing.Size(36, 14);
            this.lblEmail.TabIndex = 12;
            this.lblEmail.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56260);
            // 
            // lblContact
            // 
            this.lblContact.Location = new System.Drawing.Point(15, 85);
            this.lblContact.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1664);
            this.lblContact.Size = new System.Drawing.Size(48, 14);
            this.lblContact.TabIndex = 4;
            this.lblContact.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127592);
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(27, 112);
            this.lblPhone.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1920);
            this.lblPhone.Size = new System.Drawing.Size(36, 14);
            this.lblPhone.TabIndex = 6;
            this.lblPhone.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56280);
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(74, 56);
            this.txtName.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(50524);
            this.txtName.Size = new System.Drawing.Size(325, 21);
            toolTipItem17.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127604);
            superToolTip17.Items.Add(toolTipItem17);
            this.txtName.SuperTip = superToolTip17;
            this.txtName.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(27, 59);
            this.lblName.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1498);
            this.lblName.Size = new System.Drawing.Size(36, 14);
            this.lblName.TabIndex = 2;
            this.lblName.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(18252);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(234, 445);
            this.btnOK.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(28392);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(28444);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(336, 445);
            this.btnCancel.Name = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(10470);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem18.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(730);
            superToolTip18.Items.Add(toolTipItem18);
            this.btnCancel.SuperTip = superToolTip18;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(10490);
            // 
            // dlgCustomer
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(449, 505);
            base.btnSave.Visible = false;
            base.btnCancel.Visible = false;
            this.tpBase.Controls.Add(this.btnCancel);
            this.tpBase.Controls.Add(this.btnOK);
            this.tpBase.Controls.Add(this.grpCustomer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127676);
            this.Load += new System.EventHandler(this.dlgCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).EndInit();
            this.grpCustomer.ResumeLayout(false);
            this.grpCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWholesale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcInitDebt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpCustomer;
        private DevExpress.XtraEditors.TextEdit txtContact;
        private DevExpress.XtraEditors.LabelControl lblContact;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.ComboBoxEdit cboType;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraEditors.LabelControl lblRequired;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LabelControl lblMobile;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtQQ;
        private DevExpress.XtraEditors.LabelControl lblQQ;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl lblAccount;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.TextEdit txtAccountName;
        private DevExpress.XtraEditors.TextEdit txtBank;
        private DevExpress.XtraEditors.LabelControl lblAccountName;
        private DevExpress.XtraEditors.LabelControl lblBank;
        private DevExpress.XtraEditors.LabelControl lblCurrentDebt;
        private DevExpress.XtraEditors.LabelControl lblCurrentDebtTitle;
        private DevExpress.XtraEditors.CalcEdit calcInitDebt;
        private DevExpress.XtraEditors.LabelControl lblInitDebt;
        private DevExpress.XtraEditors.TextEdit txtIdNumber;
        private DevExpress.XtraEditors.LabelControl lblIdNumber;
        private DevExpress.XtraEditors.LabelControl lblCardNo;
        private DevExpress.XtraEditors.TextEdit txtCardNo;
        private DevExpress.XtraEditors.CheckEdit chkWholesale;
	}
}
