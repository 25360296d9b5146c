/*
 * Lays out the dialog: three groups of read-only fields, two date pickers, a memo, a masked
 * password box, and buttons mostly wired to click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;

namespace zalbeVo.Basic
{
    public partial class dlgSettlement : Temp.dlgBaseAddEdit
    {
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
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grpA = new DevExpress.XtraEditors.GroupControl();
            this.txtA6 = new DevExpress.XtraEditors.TextEdit();
            this.lblA6 = new DevExpress.XtraEditors.LabelControl();
            this.txtA5 = new DevExpress.XtraEditors.TextEdit();
            this.lblA5 = new DevExpress.XtraEditors.LabelControl();
            this.txtA3 = new DevExpress.XtraEditors.TextEdit();
            this.lblA3 = new DevExpress.XtraEditors.LabelControl();
            this.txtA4 = new DevExpress.XtraEditors.TextEdit();
            this.lblA4 = new DevExpress.XtraEditors.LabelControl();
            this.txtA2 = new DevExpress.XtraEditors.TextEdit();
            this.lblA2 = new DevExpress.XtraEditors.LabelControl();
            this.txtA1 = new DevExpress.XtraEditors.TextEdit();
            this.lblA1 = new DevExpress.XtraEditors.LabelControl();
            this.txtB5 = new DevExpress.XtraEditors.TextEdit();
            this.lblB5 = new DevExpress.XtraEditors.LabelControl();
            this.grpB = new DevExpress.XtraEditors.GroupControl();
            this.txtB4 = new DevExpress.XtraEditors.TextEdit();
            this.lblB4 = new DevExpress.XtraEditors.LabelControl();
            this.txtB2 = new DevExpress.XtraEditors.TextEdit();
            this.lblB2 = new DevExpress.XtraEditors.LabelControl();
            this.txtB3 = new DevExpress.XtraEditors.TextEdit();
            this.lblB3 = new DevExpress.XtraEditors.LabelControl();
            this.txtB1 = new DevExpress.XtraEditors.TextEdit();
            this.lblB1 = new DevExpress.XtraEditors.LabelControl();
            this.grpC = new DevExpress.XtraEditors.GroupControl();
            this.txtC6 = new DevExpress.XtraEditors.TextEdit();
            this.txtC4 = new DevExpress.XtraEditors.TextEdit();
            this.lblC6 = new DevExpress.XtraEditors.LabelControl();
            this.lblC4 = new DevExpress.XtraEditors.LabelControl();
            this.txtC2 = new DevExpress.XtraEditors.TextEdit();
            this.lblC2 = new DevExpress.XtraEditors.LabelControl();
            this.txtC7 = new DevExpress.XtraEditors.TextEdit();
            this.lblC7 = new DevExpress.XtraEditors.LabelControl();
            this.txtC5 = new DevExpress.XtraEditors.TextEdit();
            this.lblC5 = new DevExpress.XtraEditors.LabelControl();
            this.txtC3 = new DevExpress.XtraEditors.TextEdit();
            this.lblC3 = new DevExpress.XtraEditors.LabelControl();
            this.txtC1 = new DevExpress.XtraEditors.TextEdit();
            this.lblC1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.lblMemo = new DevExpress.XtraEditors.LabelControl();
            this.lblDate2 = new DevExpress.XtraEditors.LabelControl();
            this.lblDate1 = new DevExpress.XtraEditors.LabelControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.lblInfoValue = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpA)).BeginInit();
            this.grpA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtA6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtB5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpB)).BeginInit();
            this.grpB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtB4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtB2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtB3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtB1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpC)).BeginInit();
            this.grpC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtC6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPassword
            // 
            this.txtPassword.EnterMoveNextControl = true;
            this.txtPassword.Location = new System.Drawing.Point(317, 6);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPassword.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(140, 21);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.txtPassword.SuperTip = superToolTip1;
            this.txtPassword.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(251, 9);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(60, 14);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(197, 535);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnPrint.SuperTip = superToolTip2;
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(402, 537);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnCancel.SuperTip = superToolTip3;
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "";
            // 
            // grpA
            // 
            this.grpA.AppearanceCaption.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.grpA.AppearanceCaption.Options.UseFont = true;
            this.grpA.Controls.Add(this.txtA6);
            this.grpA.Controls.Add(this.lblA6);
            this.grpA.Controls.Add(this.txtA5);
            this.grpA.Controls.Add(this.lblA5);
            this.grpA.Controls.Add(this.txtA3);
            this.grpA.Controls.Add(this.lblA3);
            this.grpA.Controls.Add(this.txtA4);
            this.grpA.Controls.Add(this.lblA4);
            this.grpA.Controls.Add(this.txtA2);
            this.grpA.Controls.Add(this.lblA2);
            this.grpA.Controls.Add(this.txtA1);
            this.grpA.Controls.Add(this.lblA1);
            this.grpA.Location = new System.Drawing.Point(12, 59);
            this.grpA.Name = "grpA";
            this.grpA.Size = new System.Drawing.Size(464, 114);
            this.grpA.TabIndex = 15;
            this.grpA.Text = "";
            // 
            // txtA6
            // 
            this.txtA6.EnterMoveNextControl = true;
            this.txtA6.Location = new System.Drawing.Point(305, 76);
            this.txtA6.Name = "txtA6";
            this.txtA6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtA6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtA6.Properties.ReadOnly = true;
            this.txtA6.Size = new System.Drawing.Size(140, 21);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.txtA6.SuperTip = superToolTip4;
            this.txtA6.TabIndex = 11;
            // 
            // lblA6
            // 
            this.lblA6.Location = new System.Drawing.Point(239, 78);
            this.lblA6.Name = "lblA6";
            this.lblA6.Size = new System.Drawing.Size(60, 14);
            this.lblA6.TabIndex = 10;
            this.lblA6.Text = "";
            // 
            // txtA5
            // 
            this.txtA5.EnterMoveNextControl = true;
            this.txtA5.Location = new System.Drawing.Point(80, 76);
            this.txtA5.Name = "txtA5";
            this.txtA5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtA5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtA5.Properties.ReadOnly = true;
            this.txtA5.Size = new System.Drawing.Size(140, 21);
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.txtA5.SuperTip = superToolTip5;
            this.txtA5.TabIndex = 9;
            // 
            // lblA5
            // 
            this.lblA5.Location = new System.Drawing.Point(13, 78);
            this.lblA5.Name = "lblA5";
            this.lblA5.Size = new System.Drawing.Size(60, 14);
            this.lblA5.TabIndex = 8;
            this.lblA5.Text = "";
            // 
            // txtA3
            // 
            this.txtA3.EnterMoveNextControl = true;
            this.txtA3.Location = new System.Drawing.Point(80, 51);
            this.txtA3.Name = "txtA3";
            this.txtA3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtA3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtA3.Properties.ReadOnly = true;
            this.txtA3.Size = new System.Drawing.Size(140, 21);
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.txtA3.SuperTip = superToolTip6;
            this.txtA3.TabIndex = 5;
            // 
            // lblA3
            // 
            this.lblA3.Location = new System.Drawing.Point(13, 54);
            this.lblA3.Name = "lblA3";
            this.lblA3.Size = new System.Drawing.Size(60, 14);
            this.lblA3.TabIndex = 4;
            this.lblA3.Text = "";
            // 
            // txtA4
            // 
            this.txtA4.EnterMoveNextControl = true;
            this.txtA4.Location = new System.Drawing.Point(305, 51);
            this.txtA4.Name = "txtA4";
            this.txtA4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtA4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtA4.Properties.ReadOnly = true;
            this.txtA4.Size = new System.Drawing.Size(140, 21);
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.txtA4.SuperTip = superToolTip7;
            this.txtA4.TabIndex = 7;
            // 
            // lblA4
            // 
            this.lblA4.Location = new System.Drawing.Point(239, 54);
            this.lblA4.Name = "lblA4";
            this.lblA4.Size = new System.Drawing.Size(60, 14);
            this.lblA4.TabIndex = 6;
            this.lblA4.Text = "";
            // 
            // txtA2
            // 
            this.txtA2.EnterMoveNextControl = true;
            this.txtA2.Location = new System.Drawing.Point(305, 26);
            this.txtA2.Name = "txtA2";
            this.txtA2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtA2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtA2.Properties.ReadOnly = true;
            this.txtA2.Size = new System.Drawing.Size(140, 21);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.txtA2.SuperTip = superToolTip8;
            this.txtA2.TabIndex = 3;
            // 
            // lblA2
            // 
            this.lblA2.Location = new System.Drawing.Point(240, 30);
            this.lblA2.Name = "lblA2";
            this.lblA2.Size = new System.Drawing.Size(60, 14);
            this.lblA2.TabIndex = 2;
            this.lblA2.Text = "";
            // 
            // txtA1
            // 
            this.txtA1.EnterMoveNextControl = true;
            this.txtA1.Location = new System.Drawing.Point(80, 26);
            this.txtA1.Name = "txtA1";
            this.txtA1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtA1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtA1.Properties.ReadOnly = true;
            this.txtA1.Size = new System.Drawing.Size(140, 21);
            toolTipItem9.Text = "";
            superToolTip9.Items.Add(toolTipItem9);
            this.txtA1.SuperTip = superToolTip9;
            this.txtA1.TabIndex = 1;
            // 
            // lblA1
            // 
            this.lblA1.Location = new System.Drawing.Point(13, 30);
            this.lblA1.Name = "lblA1";
            this.lblA1.Size = new System.Drawing.Size(60, 14);
            this.lblA1.TabIndex = 0;
            this.lblA1.Text = "";
            // 
            // txtB5
            // 
            this.txtB5.EnterMoveNextControl = true;
            this.txtB5.Location = new System.Drawing.Point(80, 76);
            this.txtB5.Name = "txtB5";
            this.txtB5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtB5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtB5.Properties.ReadOnly = true;
            this.txtB5.Size = new System.Drawing.Size(140, 21);
            toolTipItem10.Text = "";
            superToolTip10.Items.Add(toolTipItem10);
            this.txtB5.SuperTip = superToolTip10;
            this.txtB5.TabIndex = 9;
            // 
            // lblB5
            // 
            this.lblB5.Location = new System.Drawing.Point(12, 79);
            this.lblB5.Name = "lblB5";
            this.lblB5.Size = new System.Drawing.Size(60, 14);
            this.lblB5.TabIndex = 8;
            this.lblB5.Text = "";
            // 
            // grpB
            // 
            this.grpB.AppearanceCaption.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.grpB.AppearanceCaption.Options.UseFont = true;
            this.grpB.Controls.Add(this.txtB4);
            this.grpB.Controls.Add(this.lblB4);
            this.grpB.Controls.Add(this.txtB2);
            this.grpB.Controls.Add(this.lblB2);
            this.grpB.Controls.Add(this.txtB5);
            this.grpB.Controls.Add(this.txtB3);
            this.grpB.Controls.Add(this.lblB5);
            this.grpB.Controls.Add(this.lblB3);
            this.grpB.Controls.Add(this.txtB1);
            this.grpB.Controls.Add(this.lblB1);
            this.grpB.Location = new System.Drawing.Point(13, 179);
            this.grpB.Name = "grpB";
            this.grpB.Size = new System.Drawing.Size(464, 110);
            this.grpB.TabIndex = 16;
            this.grpB.Text = "";
            // 
            // txtB4
            // 
            this.txtB4.EnterMoveNextControl = true;
            this.txtB4.Location = new System.Drawing.Point(305, 53);
            this.txtB4.Name = "txtB4";
            this.txtB4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtB4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtB4.Properties.ReadOnly = true;
            this.txtB4.Size = new System.Drawing.Size(140, 21);
            toolTipItem11.Text = "";
            superToolTip11.Items.Add(toolTipItem11);
            this.txtB4.SuperTip = superToolTip11;
            this.txtB4.TabIndex = 7;
            // 
            // lblB4
            // 
            this.lblB4.Location = new System.Drawing.Point(239, 56);
            this.lblB4.Name = "lblB4";
            this.lblB4.Size = new System.Drawing.Size(60, 14);
            this.lblB4.TabIndex = 6;
            this.lblB4.Text = "";
            // 
            // txtB2
            // 
            this.txtB2.EnterMoveNextControl = true;
            this.txtB2.Location = new System.Drawing.Point(305, 26);
            this.txtB2.Name = "txtB2";
            this.txtB2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtB2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtB2.Properties.ReadOnly = true;
            this.txtB2.Size = new System.Drawing.Size(140, 21);
            toolTipItem12.Text = "";
            superToolTip12.Items.Add(toolTipItem12);
            this.txtB2.SuperTip = superToolTip12;
            this.txtB2.TabIndex = 3;
            // 
            // lblB2
            // 
            this.lblB2.Location = new System.Drawing.Point(239, 29);
            this.lblB2.Name = "lblB2";
            this.lblB2.Size = new System.Drawing.Size(60, 14);
            this.lblB2.TabIndex = 2;
            this.lblB2.Text = "";
            // 
            // txtB3
            // 
            this.txtB3.EnterMoveNextControl = true;
            this.txtB3.Location = new System.Drawing.Point(80, 51);
            this.txtB3.Name = "txtB3";
            this.txtB3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtB3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtB3.Properties.ReadOnly = true;
            this.txtB3.Size = new System.Drawing.Size(140, 21);
            toolTipItem13.Text = "";
            superToolTip13.Items.Add(toolTipItem13);
            this.txtB3.SuperTip = superToolTip13;
            this.txtB3.TabIndex = 5;
            // 
            // lblB3
            // 
            this.lblB3.Location = new System.Drawing.Point(13, 54);
            this.lblB3.Name = "lblB3";
            this.lblB3.Size = new System.Drawing.Size(60, 14);
            this.lblB3.TabIndex = 4;
            this.lblB3.Text = "";
            // 
            // txtB1
            // 
            this.txtB1.EnterMoveNextControl = true;
            this.txtB1.Location = new System.Drawing.Point(80, 26);
            this.txtB1.Name = "txtB1";
            this.txtB1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtB1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtB1.Properties.ReadOnly = true;
            this.txtB1.Size = new System.Drawing.Size(140, 21);
            toolTipItem14.Text = "";
            superToolTip14.Items.Add(toolTipItem14);
            this.txtB1.SuperTip = superToolTip14;
            this.txtB1.TabIndex = 1;
            // 
            // lblB1
            // 
            this.lblB1.Location = new System.Drawing.Point(13, 29);
            this.lblB1.Name = "lblB1";
            this.lblB1.Size = new System.Drawing.Size(60, 14);
            this.lblB1.TabIndex = 0;
            this.lblB1.Text = "";
            // 
            // grpC
            // 
            this.grpC.AppearanceCaption.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.grpC.AppearanceCaption.Options.UseFont = true;
            this.grpC.Controls.Add(this.txtC6);
            this.grpC.Controls.Add(this.txtC4);
            this.grpC.Controls.Add(this.lblC6);
            this.grpC.Controls.Add(this.lblC4);
            this.grpC.Controls.Add(this.txtC2);
            this.grpC.Controls.Add(this.lblC2);
            this.grpC.Controls.Add(this.txtC7);
            this.grpC.Controls.Add(this.lblC7);
            this.grpC.Controls.Add(this.txtC5);
            this.grpC.Controls.Add(this.lblC5);
            this.grpC.Controls.Add(this.txtC3);
            this.grpC.Controls.Add(this.lblC3);
            this.grpC.Controls.Add(this.txtC1);
            this.grpC.Controls.Add(this.lblC1);
            this.grpC.Location = new System.Drawing.Point(13, 295);
            this.grpC.Name = "grpC";
            this.grpC.Size = new System.Drawing.Size(464, 133);
            this.grpC.TabIndex = 17;
            this.grpC.Text = "";
            // 
            // txtC6
            // 
            this.txtC6.EnterMoveNextControl = true;
            this.txtC6.Location = new System.Drawing.Point(305, 76);
            this.txtC6.Name = "txtC6";
            this.txtC6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtC6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtC6.Properties.ReadOnly = true;
            this.txtC6.Size = new System.Drawing.Size(140, 21);
            toolTipItem15.Text = "";
            superToolTip15.Items.Add(toolTipItem15);
            this.txtC6.SuperTip = superToolTip15;
            this.txtC6.TabIndex = 11;
            // 
            // txtC4
            // 
            this.txtC4.EnterMoveNextControl = true;
            this.txtC4.Location = new System.Drawing.Point(305, 51);
            this.txtC4.Name = "txtC4";
            this.txtC4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtC4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtC4.Properties.ReadOnly = true;
            this.txtC4.Size = new System.Drawing.Size(140, 21);
            toolTipItem16.Text = "";
            superToolTip16.Items.Add(toolTipItem16);
            this.txtC4.SuperTip = superToolTip16;
            this.txtC4.TabIndex = 7;
            // 
            // lblC6
            // 
            this.lblC6.Location = new System.Drawing.Point(239, 80);
            this.lblC6.Name = "lblC6";
            this.lblC6.Size = new System.Drawing.Size(60, 14);
            this.lblC6.TabIndex = 10;
            this.lblC6.Text = "";
            // 
            // lblC4
            // 
            this.lblC4.Location = new System.Drawing.Point(239, 55);
            this.lblC4.Name = "lblC4";
            this.lblC4.Size = new System.Drawing.Size(60, 14);
            this.lblC4.TabIndex = 6;
            this.lblC4.Text = "";
            // 
            // txtC2
            // 
            this.txtC2.EnterMoveNextControl = true;
            this.txtC2.Location = new System.Drawing.Point(305, 26);
            this.txtC2.Name = "txtC2";
            this.txtC2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtC2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtC2.Properties.ReadOnly = true;
            this.txtC2.Size = new System.Drawing.Size(140, 21);
            toolTipItem17.Text = "";
            superToolTip17.Items.Add(toolTipItem17);
            this.txtC2.SuperTip = superToolTip17;
            this.txtC2.TabIndex = 3;
            // 
            // lblC2
            // 
            this.lblC2.Location = new System.Drawing.Point(239, 30);
            this.lblC2.Name = "lblC2";
            this.lblC2.Size = new System.Drawing.Size(60, 14);
            this.lblC2.TabIndex = 2;
            this.lblC2.Text = "";
            // 
            // txtC7
            // 
            this.txtC7.EnterMoveNextControl = true;
            this.txtC7.Location = new System.Drawing.Point(80, 101);
            this.txtC7.Name = "txtC7";
            this.txtC7.Properties.Appearance.Options.UseTextOptions = true;
            this.txtC7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtC7.Properties.ReadOnly = true;
            this.txtC7.Size = new System.Drawing.Size(140, 21);
            toolTipItem18.Text = "";
            superToolTip18.Items.Add(toolTipItem18);
            this.txtC7.SuperTip = superToolTip18;
            this.txtC7.TabIndex = 13;
            // 
            // lblC7
            // 
            this.lblC7.Location = new System.Drawing.Point(12, 105);
            this.lblC7.Name = "lblC7";
            this.lblC7.Size = new System.Drawing.Size(60, 14);
            this.lblC7.TabIndex = 12;
            this.lblC7.Text = "";
            // 
            // txtC5
            // 
            this.txtC5.EnterMoveNextControl = true;
            this.txtC5.Location = new System.Drawing.Point(80, 76);
            this.txtC5.Name = "txtC5";
            this.txtC5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtC5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtC5.Properties.ReadOnly = true;
            this.txtC5.Size = new System.Drawing.Size(140, 21);
            toolTipItem19.Text = "";
            superToolTip19.Items.Add(toolTipItem19);
            this.txtC5.SuperTip = superToolTip19;
            this.txtC5.TabIndex = 9;
            // 
            // lblC5
            // 
            this.lblC5.Location = new System.Drawing.Point(12, 80);
            this.lblC5.Name = "lblC5";
            this.lblC5.Size = new System.Drawing.Size(60, 14);
            this.lblC5.TabIndex = 8;
            this.lblC5.Text = "";
            // 
            // txtC3
            // 
            this.txtC3.EnterMoveNextControl = true;
            this.txtC3.Location = new System.Drawing.Point(80, 51);
            this.txtC3.Name = "txtC3";
            this.txtC3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtC3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtC3.Properties.ReadOnly = true;
            this.txtC3.Size = new System.Drawing.Size(140, 21);
            toolTipItem20.Text = "";
            superToolTip20.Items.Add(toolTipItem20);
            this.txtC3.SuperTip = superToolTip20;
            this.txtC3.TabIndex = 5;
            // 
            // lblC3
            // 
            this.lblC3.Location = new System.Drawing.Point(12, 55);
            this.lblC3.Name = "lblC3";
            this.lblC3.Size = new System.Drawing.Size(60, 14);
            this.lblC3.TabIndex = 4;
            this.lblC3.Text = "";
            // 
            // txtC1
            // 
            this.txtC1.EnterMoveNextControl = true;
            this.txtC1.Location = new System.Drawing.Point(80, 26);
            this.txtC1.Name = "txtC1";
            this.txtC1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtC1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtC1.Properties.ReadOnly = true;
            this.txtC1.Size = new System.Drawing.Size(140, 21);
            toolTipItem21.Text = "";
            superToolTip21.Items.Add(toolTipItem21);
            this.txtC1.SuperTip = superToolTip21;
            this.txtC1.TabIndex = 1;
            // 
            // lblC1
            // 
            this.lblC1.Location = new System.Drawing.Point(12, 30);
            this.lblC1.Name = "lblC1";
            this.lblC1.Size = new System.Drawing.Size(60, 14);
            this.lblC1.TabIndex = 0;
            this.lblC1.Text = "";
            // 
            // txtMemo
            // 
            this.txtMemo.EnterMoveNextControl = true;
            this.txtMemo.Location = new System.Drawing.Point(12, 454);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.MaxLength = 250;
            this.txtMemo.Size = new System.Drawing.Size(464, 48);
            toolTipItem22.Text = "";
            superToolTip22.Items.Add(toolTipItem22);
            this.txtMemo.SuperTip = superToolTip22;
            this.txtMemo.TabIndex = 8;
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.EnterMoveNextControl = true;
            this.dateEdit2.Location = new System.Drawing.Point(317, 32);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new System.Drawing.Size(140, 21);
            toolTipItem23.Text = "";
            superToolTip23.Items.Add(toolTipItem23);
            this.dateEdit2.SuperTip = superToolTip23;
            this.dateEdit2.TabIndex = 7;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.EnterMoveNextControl = true;
            this.dateEdit1.Location = new System.Drawing.Point(96, 32);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.NullText = "";
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(140, 21);
            toolTipItem24.Text = "";
            superToolTip24.Items.Add(toolTipItem24);
            this.dateEdit1.SuperTip = superToolTip24;
            this.dateEdit1.TabIndex = 5;
            // 
            // lblMemo
            // 
            this.lblMemo.Location = new System.Drawing.Point(12, 434);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(36, 14);
            this.lblMemo.TabIndex = 17;
            this.lblMemo.Text = "";
            // 
            // lblDate2
            // 
            this.lblDate2.Location = new System.Drawing.Point(251, 35);
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Size = new System.Drawing.Size(60, 14);
            this.lblDate2.TabIndex = 6;
            this.lblDate2.Text = "";
            // 
            // lblDate1
            // 
            this.lblDate1.Location = new System.Drawing.Point(25, 35);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(60, 14);
            this.lblDate1.TabIndex = 4;
            this.lblDate1.Text = "";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(29, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 14);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(197, 508);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            toolTipItem25.Text = "";
            superToolTip25.Items.Add(toolTipItem25);
            this.btnOk.SuperTip = superToolTip25;
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(301, 535);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            toolTipItem26.Text = "";
            superToolTip26.Items.Add(toolTipItem26);
            this.btnExport.SuperTip = superToolTip26;
            this.btnExport.TabIndex = 13;
            this.btnExport.Text = "";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(301, 508);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            toolTipItem27.Text = "";
            superToolTip27.Items.Add(toolTipItem27);
            this.simpleButton1.SuperTip = superToolTip27;
            this.simpleButton1.TabIndex = 10;
            this.simpleButton1.Text = "";
            this.simpleButton1.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = global::zalbeVo.Properties.Resources.ButtonImage;
            this.simpleButton2.Location = new System.Drawing.Point(402, 508);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            toolTipItem28.Text = "";
            superToolTip28.Items.Add(toolTipItem28);
            this.simpleButton2.SuperTip = superToolTip28;
            this.simpleButton2.TabIndex = 11;
            this.simpleButton2.Text = "";
            // 
            // lblInfoValue
            // 
            this.lblInfoValue.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblInfoValue.Appearance.Options.UseForeColor = true;
            this.lblInfoValue.Location = new System.Drawing.Point(96, 9);
            this.lblInfoValue.Name = "lblInfoValue";
            this.lblInfoValue.Size = new System.Drawing.Size(32, 14);
            this.lblInfoValue.TabIndex = 1;
            this.lblInfoValue.Text = "";
            // 
            // dlgSettlement
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(490, 564);
            this.Controls.Add(this.grpA);
            this.Controls.Add(this.grpB);
            this.Controls.Add(this.grpC);
            this.Controls.Add(this.lblMemo);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.dateEdit2);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.lblDate2);
            this.Controls.Add(this.lblDate1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblInfoValue);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSettlement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgSettlement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpA)).EndInit();
            this.grpA.ResumeLayout(false);
            this.grpA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtA6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtB5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpB)).EndInit();
            this.grpB.ResumeLayout(false);
            this.grpB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtB4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtB2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtB3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtB1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpC)).EndInit();
            this.grpC.ResumeLayout(false);
            this.grpC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtC6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
