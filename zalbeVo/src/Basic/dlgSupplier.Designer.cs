using DevExpress.XtraEditors;
using ZalneNex.Utility;
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using zalbeVo.Data.Model;
using ZalneNex.Db;
using ZalneNex.Dev;
using log4net;
using DevExpress.BonusSkins;
using DevExpress.LookAndFeel;
using zalbeVo.Data;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.Utils;
using zalbeVo.Properties;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace zalbeVo.Basic
{
    public partial class dlgSupplier : zalbeVo.Temp.dlgBaseAddEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblOwedAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblOwed = new DevExpress.XtraEditors.LabelControl();
            this.calcInitDebt = new DevExpress.XtraEditors.CalcEdit();
            this.lblInitDebt = new DevExpress.XtraEditors.LabelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.memoRemark = new DevExpress.XtraEditors.MemoEdit();
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRequired = new DevExpress.XtraEditors.LabelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.txtContact = new DevExpress.XtraEditors.TextEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtBank = new DevExpress.XtraEditors.TextEdit();
            this.txtQQ = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountName = new DevExpress.XtraEditors.LabelControl();
            this.lblMobile = new DevExpress.XtraEditors.LabelControl();
            this.lblQQ = new DevExpress.XtraEditors.LabelControl();
            this.lblBank = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblContact = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcInitDebt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // groupControl1
            //
            this.groupControl1.Controls.Add(this.lblOwedAmount);
            this.groupControl1.Controls.Add(this.lblOwed);
            this.groupControl1.Controls.Add(this.calcInitDebt);
            this.groupControl1.Controls.Add(this.lblInitDebt);
            this.groupControl1.Controls.Add(this.lblHelp);
            this.groupControl1.Controls.Add(this.memoRemark);
            this.groupControl1.Controls.Add(this.lblAccount);
            this.groupControl1.Controls.Add(this.lblAddress);
            this.groupControl1.Controls.Add(this.lblRemark);
            this.groupControl1.Controls.Add(this.cmbType);
            this.groupControl1.Controls.Add(this.lblRequired);
            this.groupControl1.Controls.Add(this.lblType);
            this.groupControl1.Controls.Add(this.txtContact);
            this.groupControl1.Controls.Add(this.txtMobile);
            this.groupControl1.Controls.Add(this.txtAccount);
            this.groupControl1.Controls.Add(this.txtAccountName);
            this.groupControl1.Controls.Add(this.txtAddress);
            this.groupControl1.Controls.Add(this.txtBank);
            this.groupControl1.Controls.Add(this.txtQQ);
            this.groupControl1.Controls.Add(this.txtEmail);
            this.groupControl1.Controls.Add(this.txtPhone);
            this.groupControl1.Controls.Add(this.lblAccountName);
            this.groupControl1.Controls.Add(this.lblMobile);
            this.groupControl1.Controls.Add(this.lblQQ);
            this.groupControl1.Controls.Add(this.lblBank);
            this.groupControl1.Controls.Add(this.lblEmail);
            this.groupControl1.Controls.Add(this.lblContact);
            this.groupControl1.Controls.Add(this.lblPhone);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.lblName);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(422, 428);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(23894);
            //
            // lblOwedAmount
            //
            this.lblOwedAmount.Appearance.Font = new System.Drawing.Font(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(1272), 9F, System.Drawing.FontStyle.Bold);
            this.lblOwedAmount.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOwedAmount.Appearance.Options.UseFont = true;
            this.lblOwedAmount.Appearance.Options.UseForeColor = true;
            this.lblOwedAmount.Appearance.Options.UseTextOptions = true;
            this.lblOwedAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOwedAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOwedAmount.Location = new System.Drawing.Point(290, 334);
            this.lblOwedAmount.Name = "lblOwedAmount";
            this.lblOwedAmount.Size = new System.Drawing.Size(109, 14);
            this.lblOwedAmount.TabIndex = 31;
            this.lblOwedAmount.Text = "¥0.00";
            //
            // lblOwed
            //
            this.lblOwed.Location = new System.Drawing.Point(222, 334);
            this.lblOwed.Name = "lblOwed";
            this.lblOwed.Size = new System.Drawing.Size(60, 14);
            this.lblOwed.TabIndex = 31;
            this.lblOwed.Text = "尚欠金额：";
            //
            // calcInitDebt
            //
            this.calcInitDebt.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcInitDebt.EnterMoveNextControl = true;
            this.calcInitDebt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcInitDebt.Location = new System.Drawing.Point(74, 331);
            this.calcInitDebt.Name = "calcInitDebt";
            this.calcInitDebt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcInitDebt.Properties.Precision = 2;
            this.calcInitDebt.Size = new System.Drawing.Size(135, 21);
            this.calcInitDebt.TabIndex = 32;
            this.calcInitDebt.EditValueChanged += new System.EventHandler(this.calcInitDebt_EditValueChanged);
            //
            // lblInitDebt
            //
            this.lblInitDebt.Location = new System.Drawing.Point(6, 334);
            this.lblInitDebt.Name = "lblInitDebt";
            this.lblInitDebt.Size = new System.Drawing.Size(60, 14);
            this.lblInitDebt.TabIndex = 31;
            this.lblInitDebt.Text = "初始欠额：";
            //
            // lblHelp
            //
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Image = global::zalbeVo.Properties.Resources.help;
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(372, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem1.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(876);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblHelp.SuperTip = superToolTip1;
            this.lblHelp.TabIndex = 30;
            this.lblHelp.Text = "帮助";
            //
            // memoRemark
            //
            this.memoRemark.EnterMoveNextControl = true;
            this.memoRemark.Location = new System.Drawing.Point(74, 359);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Size = new System.Drawing.Size(325, 57);
            toolTipItem2.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(55612);
            superToolTip2.Items.Add(toolTipItem2);
            this.memoRemark.SuperTip = superToolTip2;
            this.memoRemark.TabIndex = 23;
            //
            // lblAccount
            //
            this.lblAccount.Location = new System.Drawing.Point(30, 308);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(36, 14);
            this.lblAccount.TabIndex = 20;
            this.lblAccount.Text = "帐号：";
            //
            // lblAddress
            //
            this.lblAddress.Location = new System.Drawing.Point(30, 223);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(36, 14);
            this.lblAddress.TabIndex = 14;
            this.lblAddress.Text = "地址：";
            //
            // lblRemark
            //
            this.lblRemark.Location = new System.Drawing.Point(30, 361);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(36, 14);
            this.lblRemark.TabIndex = 22;
            this.lblRemark.Text = "备注：";
            //
            // cmbType
            //
            this.cmbType.EnterMoveNextControl = true;
            this.cmbType.Location = new System.Drawing.Point(74, 30);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmbType.Size = new System.Drawing.Size(325, 21);
            toolTipItem3.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127180);
            superToolTip3.Items.Add(toolTipItem3);
            this.cmbType.SuperTip = superToolTip3;
            this.cmbType.TabIndex = 1;
            //
            // lblRequired
            //
            this.lblRequired.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblRequired.Appearance.Options.UseForeColor = true;
            this.lblRequired.Location = new System.Drawing.Point(405, 60);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(7, 14);
            toolTipItem4.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29024);
            superToolTip4.Items.Add(toolTipItem4);
            this.lblRequired.SuperTip = superToolTip4;
            this.lblRequired.TabIndex = 28;
            this.lblRequired.Text = "*";
            //
            // lblType
            //
            this.lblType.Location = new System.Drawing.Point(30, 33);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(36, 14);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "类型：";
            //
            // txtContact
            //
            this.txtContact.EnterMoveNextControl = true;
            this.txtContact.Location = new System.Drawing.Point(74, 84);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(325, 21);
            toolTipItem5.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127290);
            superToolTip5.Items.Add(toolTipItem5);
            this.txtContact.SuperTip = superToolTip5;
            this.txtContact.TabIndex = 5;
            //
            // txtMobile
            //
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(74, 138);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(325, 21);
            toolTipItem6.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(55926);
            superToolTip6.Items.Add(toolTipItem6);
            this.txtMobile.SuperTip = superToolTip6;
            this.txtMobile.TabIndex = 9;
            //
            // txtAccount
            //
            this.txtAccount.EnterMoveNextControl = true;
            this.txtAccount.Location = new System.Drawing.Point(74, 304);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(325, 21);
            toolTipItem7.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(55968);
            superToolTip7.Items.Add(toolTipItem7);
            this.txtAccount.SuperTip = superToolTip7;
            this.txtAccount.TabIndex = 21;
            //
            // txtAccountName
            //
            this.txtAccountName.EnterMoveNextControl = true;
            this.txtAccountName.Location = new System.Drawing.Point(74, 277);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(325, 21);
            toolTipItem8.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56010);
            superToolTip8.Items.Add(toolTipItem8);
            this.txtAccountName.SuperTip = superToolTip8;
            this.txtAccountName.TabIndex = 19;
            //
            // txtAddress
            //
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(74, 219);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(325, 21);
            toolTipItem9.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(55968);
            superToolTip9.Items.Add(toolTipItem9);
            this.txtAddress.SuperTip = superToolTip9;
            this.txtAddress.TabIndex = 15;
            //
            // txtBank
            //
            this.txtBank.EnterMoveNextControl = true;
            this.txtBank.Location = new System.Drawing.Point(74, 250);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(325, 21);
            toolTipItem10.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56054);
            superToolTip10.Items.Add(toolTipItem10);
            this.txtBank.SuperTip = superToolTip10;
            this.txtBank.TabIndex = 17;
            //
            // txtQQ
            //
            this.txtQQ.EnterMoveNextControl = true;
            this.txtQQ.Location = new System.Drawing.Point(74, 192);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(325, 21);
            toolTipItem11.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56010);
            superToolTip11.Items.Add(toolTipItem11);
            this.txtQQ.SuperTip = superToolTip11;
            this.txtQQ.TabIndex = 13;
            //
            // txtEmail
            //
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(74, 165);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(325, 21);
            toolTipItem12.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56054);
            superToolTip12.Items.Add(toolTipItem12);
            this.txtEmail.SuperTip = superToolTip12;
            this.txtEmail.TabIndex = 11;
            //
            // txtPhone
            //
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(74, 111);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(325, 21);
            this.txtPhone.TabIndex = 7;
            //
            // lblAccountName
            //
            this.lblAccountName.Location = new System.Drawing.Point(30, 281);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(36, 14);
            this.lblAccountName.TabIndex = 18;
            this.lblAccountName.Text = "户名：";
            //
            // lblMobile
            //
            this.lblMobile.Location = new System.Drawing.Point(30, 142);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(36, 14);
            this.lblMobile.TabIndex = 8;
            this.lblMobile.Text = "手机：";
            //
            // lblQQ
            //
            this.lblQQ.Location = new System.Drawing.Point(30, 196);
            this.lblQQ.Name = "lblQQ";
            this.lblQQ.Size = new System.Drawing.Size(36, 14);
            this.lblQQ.TabIndex = 12;
            this.lblQQ.Text = "QQ：";
            //
            // lblBank
            //
            this.lblBank.Location = new System.Drawing.Point(18, 254);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(48, 14);
            this.lblBank.TabIndex = 16;
            this.lblBank.Text = "开户行：";
            //
            // lblEmail
            //
            this.lblEmail.Location = new System.Drawing.Point(30, 169);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(36, 14);
            this.lblEmail.TabIndex = 10;
            this.lblEmail.Text = "邮箱：";
            //
            // lblContact
            //
            this.lblContact.Location = new System.Drawing.Point(18, 87);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(48, 14);
            this.lblContact.TabIndex = 4;
            this.lblContact.Text = "联系人：";
            //
            // lblPhone
            //
            this.lblPhone.Location = new System.Drawing.Point(30, 115);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(36, 14);
            this.lblPhone.TabIndex = 6;
            this.lblPhone.Text = "电话：";
            //
            // txtName
            //
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(74, 57);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(325, 21);
            toolTipItem13.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(127604);
            superToolTip13.Items.Add(toolTipItem13);
            this.txtName.SuperTip = superToolTip13;
            this.txtName.TabIndex = 3;
            //
            // lblName
            //
            this.lblName.Location = new System.Drawing.Point(18, 60);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 14);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "供应商：";
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(234, 446);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem14.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(56376);
            superToolTip14.Items.Add(toolTipItem14);
            this.btnOK.SuperTip = superToolTip14;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定(O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(336, 446);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem15.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(730);
            superToolTip15.Items.Add(toolTipItem15);
            this.btnCancel.SuperTip = superToolTip15;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            //
            // dlgSupplier
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(449, 511);
            base.btnSave.Visible = false;
            base.btnCancel.Visible = false;
            this.tpBase.Controls.Add(this.btnCancel);
            this.tpBase.Controls.Add(this.btnOK);
            this.tpBase.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSupplier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "增加供应商";
            this.Load += new System.EventHandler(this.dlgSupplier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcInitDebt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GroupControl groupControl1;
        private TextEdit txtContact;
        private LabelControl lblContact;
        private TextEdit txtName;
        private LabelControl lblName;
        private LabelControl lblType;
        private TextEdit txtPhone;
        private LabelControl lblPhone;
        private MemoEdit memoRemark;
        private LabelControl lblRemark;
        private ComboBoxEdit cmbType;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private LabelControl lblHelp;
        private LabelControl lblRequired;
        private TextEdit txtMobile;
        private LabelControl lblMobile;
        private TextEdit txtEmail;
        private LabelControl lblEmail;
        private TextEdit txtQQ;
        private LabelControl lblQQ;
        private LabelControl lblAddress;
        private TextEdit txtAddress;
        private LabelControl lblAccount;
        private TextEdit txtAccount;
        private TextEdit txtAccountName;
        private TextEdit txtBank;
        private LabelControl lblAccountName;
        private LabelControl lblBank;
        private LabelControl lblOwedAmount;
        private LabelControl lblOwed;
        private CalcEdit calcInitDebt;
        private LabelControl lblInitDebt;
        private SupplierInfo m_supplierInfo;
        private bool m_bViewOnly = false;
    }
}
