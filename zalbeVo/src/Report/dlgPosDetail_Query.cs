/*
 * A modal query dialog in which the user fills text fields, combo boxes and up to three pairs of
 * optional numeric From/To bounds, then presses OK. Show creates the form, runs it modally and
 * reports whether it closed with OK. On load, every range checkbox is cleared, which disables its
 * paired calc editor through the CheckedChanged handlers, and the Operator, Spec and Category
 * combos are filled from Data.ThisPublic. The OK click handler rebuilds the static strFilter from
 * whatever is filled in. Callers read the result through the static Filter property after Show
 * returns true, so every instance shares that one value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Utility;

namespace zalbeVo.Report
{
    public partial class dlgPosDetail_Query : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer container; Dispose releases it only when the form is disposed explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit txt联系人;
        private DevExpress.XtraEditors.LabelControl lbl联系人;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOperator;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.TextEdit txt运输方式;
        private DevExpress.XtraEditors.LabelControl lbl运输方式;
        private DevExpress.XtraEditors.TextEdit txt地址;
        private DevExpress.XtraEditors.LabelControl lbl地址;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSpec;
        private DevExpress.XtraEditors.LabelControl lblSpec;
        private DevExpress.XtraEditors.TextEdit txt开户银行;
        private DevExpress.XtraEditors.LabelControl lbl开户银行;
        private DevExpress.XtraEditors.TextEdit txt联系电话;
        private DevExpress.XtraEditors.LabelControl lbl联系电话;
        private DevExpress.XtraEditors.CalcEdit calcRange1To;
        private DevExpress.XtraEditors.CalcEdit calcRange1From;
        private DevExpress.XtraEditors.CheckEdit chkRange1To;
        private DevExpress.XtraEditors.CheckEdit chkRange1From;
        private DevExpress.XtraEditors.LabelControl lblRange1To;
        private DevExpress.XtraEditors.LabelControl lblRange1;
        private DevExpress.XtraEditors.LabelControl lblRange2;
        private DevExpress.XtraEditors.LabelControl lblRange2To;
        private DevExpress.XtraEditors.CheckEdit chkRange2From;
        private DevExpress.XtraEditors.CheckEdit chkRange2To;
        private DevExpress.XtraEditors.CalcEdit calcRange2From;
        private DevExpress.XtraEditors.CalcEdit calcRange2To;
        private DevExpress.XtraEditors.GroupControl grpCondition;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCategory;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.CalcEdit calcRange3To;
        private DevExpress.XtraEditors.CalcEdit calcRange3From;
        private DevExpress.XtraEditors.CheckEdit chkRange3To;
        private DevExpress.XtraEditors.CheckEdit chkRange3From;
        private DevExpress.XtraEditors.LabelControl lblRange3To;
        private DevExpress.XtraEditors.LabelControl lblRange3;
        private DevExpress.XtraEditors.LabelControl lblHelp;

        /// <summary>
        /// Static, so it survives after the dialog closes and is shared by all instances; the
        /// static constructor starts it as "" and btnOk_Click resets it on each OK.
        /// </summary>
        private static string strFilter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and Suspend/ResumeLayout bracket the property setup so editors and
        /// layout apply changes once at the end. Each range checkbox starts checked here, and its
        /// CheckedChanged handler is attached after EditValue is set, so the handlers do not run
        /// during setup.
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
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txt联系人 = new DevExpress.XtraEditors.TextEdit();
            this.lbl联系人 = new DevExpress.XtraEditors.LabelControl();
            this.cmbOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.txt运输方式 = new DevExpress.XtraEditors.TextEdit();
            this.lbl运输方式 = new DevExpress.XtraEditors.LabelControl();
            this.txt地址 = new DevExpress.XtraEditors.TextEdit();
            this.lbl地址 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSpec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSpec = new DevExpress.XtraEditors.LabelControl();
            this.txt开户银行 = new DevExpress.XtraEditors.TextEdit();
            this.lbl开户银行 = new DevExpress.XtraEditors.LabelControl();
            this.txt联系电话 = new DevExpress.XtraEditors.TextEdit();
            this.lbl联系电话 = new DevExpress.XtraEditors.LabelControl();
            this.calcRange1To = new DevExpress.XtraEditors.CalcEdit();
            this.calcRange1From = new DevExpress.XtraEditors.CalcEdit();
            this.chkRange1To = new DevExpress.XtraEditors.CheckEdit();
            this.chkRange1From = new DevExpress.XtraEditors.CheckEdit();
            this.lblRange1To = new DevExpress.XtraEditors.LabelControl();
            this.lblRange1 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange2To = new DevExpress.XtraEditors.LabelControl();
            this.chkRange2From = new DevExpress.XtraEditors.CheckEdit();
            this.chkRange2To = new DevExpress.XtraEditors.CheckEdit();
            this.calcRange2From = new DevExpress.XtraEditors.CalcEdit();
            this.calcRange2To = new DevExpress.XtraEditors.CalcEdit();
            this.grpCondition = new DevExpress.XtraEditors.GroupControl();
            this.cmbCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.calcRange3To = new DevExpress.XtraEditors.CalcEdit();
            this.calcRange3From = new DevExpress.XtraEditors.CalcEdit();
            this.chkRange3To = new DevExpress.XtraEditors.CheckEdit();
            this.chkRange3From = new DevExpress.XtraEditors.CheckEdit();
            this.lblRange3To = new DevExpress.XtraEditors.LabelControl();
            this.lblRange3 = new DevExpress.XtraEditors.LabelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt联系人.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt运输方式.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt地址.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSpec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt开户银行.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt联系电话.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRange1To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRange1From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRange1To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRange1From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRange2From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRange2To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRange2From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRange2To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCondition)).BeginInit();
            this.grpCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRange3To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRange3From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRange3To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRange3From.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // btnOk
            //
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(129, 436);
            this.btnOk.Name = "btn确定";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定( &Y )";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 436);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消( &X )";
            //
            // txt联系人
            //
            this.txt联系人.EnterMoveNextControl = true;
            this.txt联系人.Location = new System.Drawing.Point(68, 117);
            this.txt联系人.Name = "txt联系人";
            this.txt联系人.Size = new System.Drawing.Size(187, 21);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.txt联系人.SuperTip = superToolTip1;
            this.txt联系人.TabIndex = 7;
            //
            // lbl联系人
            //
            this.lbl联系人.Location = new System.Drawing.Point(27, 120);
            this.lbl联系人.Name = "lbl联系人";
            this.lbl联系人.Size = new System.Drawing.Size(36, 14);
            this.lbl联系人.TabIndex = 6;
            this.lbl联系人.Text = "联系人:";
            //
            // cmbOperator
            //
            this.cmbOperator.EnterMoveNextControl = true;
            this.cmbOperator.Location = new System.Drawing.Point(68, 35);
            this.cmbOperator.Name = "txt名称";
            this.cmbOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOperator.Size = new System.Drawing.Size(187, 21);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.cmbOperator.SuperTip = superToolTip2;
            this.cmbOperator.TabIndex = 1;
            //
            // lblOperator
            //
            this.lblOperator.Location = new System.Drawing.Point(15, 39);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(48, 14);
            this.lblOperator.TabIndex = 0;
            this.lblOperator.Text = "";
            //
            // txt运输方式
            //
            this.txt运输方式.EnterMoveNextControl = true;
            this.txt运输方式.Location = new System.Drawing.Point(68, 144);
            this.txt运输方式.Name = "cmb运输方式";
            this.txt运输方式.Properties.NullText = "";
            this.txt运输方式.Size = new System.Drawing.Size(187, 21);
            this.txt运输方式.TabIndex = 9;
            //
            // lbl运输方式
            //
            this.lbl运输方式.Location = new System.Drawing.Point(27, 147);
            this.lbl运输方式.Name = "lbl运输方式";
            this.lbl运输方式.Size = new System.Drawing.Size(36, 14);
            this.lbl运输方式.TabIndex = 8;
            this.lbl运输方式.Text = "运输方式:";
            //
            // txt地址
            //
            this.txt地址.EnterMoveNextControl = true;
            this.txt地址.Location = new System.Drawing.Point(68, 62);
            this.txt地址.Name = "txt地址";
            this.txt地址.Size = new System.Drawing.Size(187, 21);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.txt地址.SuperTip = superToolTip3;
            this.txt地址.TabIndex = 3;
            //
            // lbl地址
            //
            this.lbl地址.Location = new System.Drawing.Point(15, 65);
            this.lbl地址.Name = "lbl地址";
            this.lbl地址.Size = new System.Drawing.Size(48, 14);
            this.lbl地址.TabIndex = 2;
            this.lbl地址.Text = "地址:";
            //
            // cmbSpec
            //
            this.cmbSpec.EnterMoveNextControl = true;
            this.cmbSpec.Location = new System.Drawing.Point(68, 198);
            this.cmbSpec.Name = "cmb配送方式";
            this.cmbSpec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSpec.Size = new System.Drawing.Size(187, 21);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.cmbSpec.SuperTip = superToolTip4;
            this.cmbSpec.TabIndex = 13;
            //
            // lblSpec
            //
            this.lblSpec.Location = new System.Drawing.Point(27, 201);
            this.lblSpec.Name = "lbl配送方式";
            this.lblSpec.Size = new System.Drawing.Size(36, 14);
            this.lblSpec.TabIndex = 12;
            this.lblSpec.Text = "配送方式:";
            //
            // txt开户银行
            //
            this.txt开户银行.EnterMoveNextControl = true;
            this.txt开户银行.Location = new System.Drawing.Point(68, 225);
            this.txt开户银行.Name = "txt开户银行";
            this.txt开户银行.Size = new System.Drawing.Size(187, 21);
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.txt开户银行.SuperTip = superToolTip5;
            this.txt开户银行.TabIndex = 15;
            //
            // lbl开户银行
            //
            this.lbl开户银行.Location = new System.Drawing.Point(27, 228);
            this.lbl开户银行.Name = "lbl开户银行";
            this.lbl开户银行.Size = new System.Drawing.Size(36, 14);
            this.lbl开户银行.TabIndex = 14;
            this.lbl开户银行.Text = "开户银行:";
            //
            // txt联系电话
            //
            this.txt联系电话.EnterMoveNextControl = true;
            this.txt联系电话.Location = new System.Drawing.Point(68, 171);
            this.txt联系电话.Name = "txt联系电话";
            this.txt联系电话.Size = new System.Drawing.Size(187, 21);
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.txt联系电话.SuperTip = superToolTip6;
            this.txt联系电话.TabIndex = 11;
            //
            // lbl联系电话
            //
            this.lbl联系电话.Location = new System.Drawing.Point(27, 174);
            this.lbl联系电话.Name = "lbl联系电话";
            this.lbl联系电话.Size = new System.Drawing.Size(36, 14);
            this.lbl联系电话.TabIndex = 10;
            this.lbl联系电话.Text = "联系电话:";
            //
            // calcRange1To
            //
            this.calcRange1To.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcRange1To.Location = new System.Drawing.Point(88, 279);
            this.calcRange1To.Name = "calcRange1To";
            this.calcRange1To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRange1To.Properties.DisplayFormat.FormatString = "n2";
            this.calcRange1To.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcRange1To.Properties.Precision = 2;
            this.calcRange1To.Size = new System.Drawing.Size(167, 21);
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.calcRange1To.SuperTip = superToolTip7;
            this.calcRange1To.TabIndex = 21;
            //
            // calcRange1From
            //
            this.calcRange1From.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcRange1From.Location = new System.Drawing.Point(88, 252);
            this.calcRange1From.Name = "calcRange1From";
            this.calcRange1From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRange1From.Properties.DisplayFormat.FormatString = "n2";
            this.calcRange1From.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcRange1From.Properties.Precision = 2;
            this.calcRange1From.Size = new System.Drawing.Size(167, 21);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.calcRange1From.SuperTip = superToolTip8;
            this.calcRange1From.TabIndex = 18;
            //
            // chkRange1To
            //
            this.chkRange1To.EditValue = true;
            this.chkRange1To.Location = new System.Drawing.Point(65, 281);
            this.chkRange1To.Name = "chkRange1To";
            this.chkRange1To.Properties.Caption = "";
            this.chkRange1To.Size = new System.Drawing.Size(17, 19);
            toolTipItem9.Text = "";
            superToolTip9.Items.Add(toolTipItem9);
            this.chkRange1To.SuperTip = superToolTip9;
            this.chkRange1To.TabIndex = 20;
            this.chkRange1To.CheckedChanged += new System.EventHandler(this.chkRange1To_CheckedChanged);
            //
            // chkRange1From
            //
            this.chkRange1From.EditValue = true;
            this.chkRange1From.Location = new System.Drawing.Point(65, 254);
            this.chkRange1From.Name = "chkRange1From";
            this.chkRange1From.Properties.Caption = "";
            this.chkRange1From.Size = new System.Drawing.Size(17, 19);
            toolTipItem10.Text = "";
            superToolTip10.Items.Add(toolTipItem10);
            this.chkRange1From.SuperTip = superToolTip10;
            this.chkRange1From.TabIndex = 17;
            this.chkRange1From.CheckedChanged += new System.EventHandler(this.chkRange1From_CheckedChanged);
            //
            // lblRange1To
            //
            this.lblRange1To.Location = new System.Drawing.Point(47, 276);
            this.lblRange1To.Name = "txt单位账号";
            this.lblRange1To.Size = new System.Drawing.Size(12, 14);
            this.lblRange1To.TabIndex = 19;
            this.lblRange1To.Text = "到:";
            //
            // lblRange1
            //
            this.lblRange1.Location = new System.Drawing.Point(15, 256);
            this.lblRange1.Name = "lbl单位账号";
            this.lblRange1.Size = new System.Drawing.Size(48, 14);
            this.lblRange1.TabIndex = 16;
            this.lblRange1.Text = "单位账号:";
            //
            // lblRange2
            //
            this.lblRange2.Location = new System.Drawing.Point(15, 310);
            this.lblRange2.Name = "lblRange2";
            this.lblRange2.Size = new System.Drawing.Size(48, 14);
            this.lblRange2.TabIndex = 22;
            this.lblRange2.Text = "";
            //
            // lblRange2To
            //
            this.lblRange2To.Location = new System.Drawing.Point(47, 330);
            this.lblRange2To.Name = "lbl材料单价不含税";
            this.lblRange2To.Size = new System.Drawing.Size(12, 14);
            this.lblRange2To.TabIndex = 25;
            this.lblRange2To.Text = "到:";
            //
            // chkRange2From
            //
            this.chkRange2From.EditValue = true;
            this.chkRange2From.Location = new System.Drawing.Point(65, 308);
            this.chkRange2From.Name = "chkGroupName";
            this.chkRange2From.Properties.Caption = "";
            this.chkRange2From.Size = new System.Drawing.Size(17, 19);
            toolTipItem11.Text = "";
            superToolTip11.Items.Add(toolTipItem11);
            this.chkRange2From.SuperTip = superToolTip11;
            this.chkRange2From.TabIndex = 23;
            this.chkRange2From.CheckedChanged += new System.EventHandler(this.chkRange2From_CheckedChanged);
            //
            // chkRange2To
            //
            this.chkRange2To.EditValue = true;
            this.chkRange2To.Location = new System.Drawing.Point(65, 335);
            this.chkRange2To.Name = "chk从供应商库提取";
            this.chkRange2To.Properties.Caption = "";
            this.chkRange2To.Size = new System.Drawing.Size(17, 19);
            toolTipItem12.Text = "";
            superToolTip12.Items.Add(toolTipItem12);
            this.chkRange2To.SuperTip = superToolTip12;
            this.chkRange2To.TabIndex = 26;
            this.chkRange2To.CheckedChanged += new System.EventHandler(this.chkRange2To_CheckedChanged);
            //
            // calcRange2From
            //
            this.calcRange2From.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcRange2From.Location = new System.Drawing.Point(88, 306);
            this.calcRange2From.Name = "dtp到";
            this.calcRange2From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRange2From.Properties.DisplayFormat.FormatString = "n2";
            this.calcRange2From.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcRange2From.Properties.Precision = 2;
            this.calcRange2From.Size = new System.Drawing.Size(167, 21);
            toolTipItem13.Text = "";
            superToolTip13.Items.Add(toolTipItem13);
            this.calcRange2From.SuperTip = superToolTip13;
            this.calcRange2From.TabIndex = 24;
            //
            // calcRange2To
            //
            this.calcRange2To.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcRange2To.Location = new System.Drawing.Point(88, 333);
            this.calcRange2To.Name = "dtp从";
            this.calcRange2To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRange2To.Properties.DisplayFormat.FormatString = "n2";
            this.calcRange2To.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcRange2To.Properties.Precision = 2;
            this.calcRange2To.Size = new System.Drawing.Size(167, 21);
            toolTipItem14.Text = "";
            superToolTip14.Items.Add(toolTipItem14);
            this.calcRange2To.SuperTip = superToolTip14;
            this.calcRange2To.TabIndex = 27;
            //
            // gb设备信息
            //
            this.grpCondition.Controls.Add(this.lblHelp);
            this.grpCondition.Controls.Add(this.cmbCategory);
            this.grpCondition.Controls.Add(this.lblCategory);
            this.grpCondition.Controls.Add(this.lblOperator);
            this.grpCondition.Controls.Add(this.calcRange3To);
            this.grpCondition.Controls.Add(this.calcRange2To);
            this.grpCondition.Controls.Add(this.calcRange3From);
            this.grpCondition.Controls.Add(this.cmbOperator);
            this.grpCondition.Controls.Add(this.calcRange2From);
            this.grpCondition.Controls.Add(this.lbl联系人);
            this.grpCondition.Controls.Add(this.calcRange1To);
            this.grpCondition.Controls.Add(this.chkRange3To);
            this.grpCondition.Controls.Add(this.txt联系人);
            this.grpCondition.Controls.Add(this.chkRange2To);
            this.grpCondition.Controls.Add(this.lbl地址);
            this.grpCondition.Controls.Add(this.calcRange1From);
            this.grpCondition.Controls.Add(this.chkRange3From);
            this.grpCondition.Controls.Add(this.txt地址);
            this.grpCondition.Controls.Add(this.chkRange2From);
            this.grpCondition.Controls.Add(this.lbl运输方式);
            this.grpCondition.Controls.Add(this.chkRange1To);
            this.grpCondition.Controls.Add(this.lblRange3To);
            this.grpCondition.Controls.Add(this.txt运输方式);
            this.grpCondition.Controls.Add(this.lblRange2To);
            this.grpCondition.Controls.Add(this.lbl联系电话);
            this.grpCondition.Controls.Add(this.chkRange1From);
            this.grpCondition.Controls.Add(this.lblRange3);
            this.grpCondition.Controls.Add(this.txt联系电话);
            this.grpCondition.Controls.Add(this.lblRange2);
            this.grpCondition.Controls.Add(this.lbl开户银行);
            this.grpCondition.Controls.Add(this.lblRange1To);
            this.grpCondition.Controls.Add(this.txt开户银行);
            this.grpCondition.Controls.Add(this.lblRange1);
            this.grpCondition.Controls.Add(this.lblSpec);
            this.grpCondition.Controls.Add(this.cmbSpec);
            this.grpCondition.Location = new System.Drawing.Point(12, 12);
            this.grpCondition.Name = "gb设备信息";
            this.grpCondition.Size = new System.Drawing.Size(273, 415);
            this.grpCondition.TabIndex = 0;
            this.grpCondition.Text = "基本信息";
            //
            // cmb类别
            //
            this.cmbCategory.EnterMoveNextControl = true;
            this.cmbCategory.Location = new System.Drawing.Point(68, 89);
            this.cmbCategory.Name = "cmb类别";
            this.cmbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategory.Size = new System.Drawing.Size(187, 21);
            toolTipItem15.Text = "";
            superToolTip15.Items.Add(toolTipItem15);
            this.cmbCategory.SuperTip = superToolTip15;
            this.cmbCategory.TabIndex = 5;
            //
            // lbl类别
            //
            this.lblCategory.Location = new System.Drawing.Point(25, 92);
            this.lblCategory.Name = "lbl类别";
            this.lblCategory.Size = new System.Drawing.Size(36, 14);
            this.lblCategory.TabIndex = 4;
            this.lblCategory.Text = "类别:";
            //
            // txt金额大于
            //
            this.calcRange3To.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcRange3To.Location = new System.Drawing.Point(88, 387);
            this.calcRange3To.Name = "txt金额大于";
            this.calcRange3To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRange3To.Properties.DisplayFormat.FormatString = "n2";
            this.calcRange3To.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcRange3To.Properties.Precision = 2;
            this.calcRange3To.Size = new System.Drawing.Size(167, 21);
            toolTipItem16.Text = "";
            superToolTip16.Items.Add(toolTipItem16);
            this.calcRange3To.SuperTip = superToolTip16;
            this.calcRange3To.TabIndex = 33;
            //
            // txtBarCode
            //
            this.calcRange3From.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcRange3From.Location = new System.Drawing.Point(88, 360);
            this.calcRange3From.Name = "txtBarCode";
            this.calcRange3From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRange3From.Properties.DisplayFormat.FormatString = "n2";
            this.calcRange3From.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcRange3From.Properties.Precision = 2;
            this.calcRange3From.Size = new System.Drawing.Size(167, 21);
            toolTipItem17.Text = "";
            superToolTip17.Items.Add(toolTipItem17);
            this.calcRange3From.SuperTip = superToolTip17;
            this.calcRange3From.TabIndex = 30;
            //
            // chkBarCode
            //
            this.chkRange3To.EditValue = true;
            this.chkRange3To.Location = new System.Drawing.Point(65, 389);
            this.chkRange3To.Name = "chkBarCode";
            this.chkRange3To.Properties.Caption = "";
            this.chkRange3To.Size = new System.Drawing.Size(17, 19);
            toolTipItem18.Text = "";
            superToolTip18.Items.Add(toolTipItem18);
            this.chkRange3To.SuperTip = superToolTip18;
            this.chkRange3To.TabIndex = 32;
            this.chkRange3To.CheckedChanged += new System.EventHandler(this.chkRange3To_CheckedChanged);
            //
            // chk金额大于
            //
            this.chkRange3From.EditValue = true;
            this.chkRange3From.Location = new System.Drawing.Point(65, 362);
            this.chkRange3From.Name = "chk金额大于";
            this.chkRange3From.Properties.Caption = "";
            this.chkRange3From.Size = new System.Drawing.Size(17, 19);
            toolTipItem19.Text = "";
            superToolTip19.Items.Add(toolTipItem19);
            this.chkRange3From.SuperTip = superToolTip19;
            this.chkRange3From.TabIndex = 29;
            this.chkRange3From.CheckedChanged += new System.EventHandler(this.chkRange3From_CheckedChanged);
            //
            // lbl开单日期从
            //
            this.lblRange3To.Location = new System.Drawing.Point(47, 384);
            this.lblRange3To.Name = "lbl开单日期从";
            this.lblRange3To.Size = new System.Drawing.Size(12, 14);
            this.lblRange3To.TabIndex = 31;
            this.lblRange3To.Text = "到:";
            //
            // lbl开单日期
            //
            this.lblRange3.Location = new System.Drawing.Point(27, 364);
            this.lblRange3.Name = "lbl开单日期";
            this.lblRange3.Size = new System.Drawing.Size(36, 14);
            this.lblRange3.TabIndex = 28;
            this.lblRange3.Text = "条码:";
            //
            // lbl规格型号
            //
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Image = zalbeVo.Properties.Resources.Help;
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(226, 0);
            this.lblHelp.Name = "lbl规格型号";
            this.lblHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem20.Text = "";
            superToolTip20.Items.Add(toolTipItem20);
            this.lblHelp.SuperTip = superToolTip20;
            this.lblHelp.TabIndex = 34;
            this.lblHelp.Text = "规格型号:";
            //
            // 请选择查询条件
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 458);
            this.Controls.Add(this.grpCondition);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "请选择查询条件";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgPosDetail_Query_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt联系人.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt运输方式.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt地址.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSpec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt开户银行.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt联系电话.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRange1To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRange1From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRange1To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRange1From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRange2From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRange2To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRange2From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRange2To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCondition)).EndInit();
            this.grpCondition.ResumeLayout(false);
            this.grpCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRange3To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRange3From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRange3To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRange3From.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Returns true only when the dialog closes with DialogResult.OK. btnOk has that
        /// DialogResult, and its Click handler runs before ShowDialog returns, so Filter is already
        /// rebuilt when this reports true.
        /// </summary>
        public static bool Show()
        {
            dlgPosDetail_Query frm = new dlgPosDetail_Query();
            return frm.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Static accessor over strFilter; the value is whatever the most recent OK click produced,
        /// or "" before any.
        /// </summary>
        public static string Filter
        {
            get { return strFilter; }
            set { strFilter = value; }
        }

        public dlgPosDetail_Query()
        {
            // Runs before InitializeComponent, so no control exists yet when this call is made.
            PrepareForm(this);
            this.InitializeComponent();
        }

        private static void PrepareForm(Form frm)
        {
            dibDlDuDQjY38yJZBn.l0iXGyVbaluT7nnMkm.gG2HWavzYlRER();
        }

        /// <summary>
        /// Clearing each checkbox turns the designer's true into false, which fires the
        /// CheckedChanged handlers and disables all six calc editors. The combos are filled after
        /// that, so they are populated each time the dialog opens.
        /// </summary>
        private void dlgPosDetail_Query_Load(object sender, System.EventArgs e)
        {
            this.chkRange1From.Checked = false;
            this.chkRange1To.Checked = false;
            this.chkRange2From.Checked = false;
            this.chkRange2To.Checked = false;
            this.chkRange3From.Checked = false;
            this.chkRange3To.Checked = false;
            Data.ThisPublic.InitGoodsPartInfo(this.cmbSpec, Data.GoodsPartInfo.规格);
            Data.ThisPublic.InitGoodsPartInfo(this.cmbCategory, Data.GoodsPartInfo.类别);
            Data.ThisPublic.InitOperatorComboInfo(this.cmbOperator);
            this.RegisterHelp();
        }

        private void RegisterHelp()
        {
            // Binds the form and the help label to the same help topic.
            HelpManager.Instance.Add(this, HelpType.销售明细查询);
            HelpManager.Instance.AddClick(this.lblHelp, HelpType.销售明细查询);
        }

        /// <summary>
        /// Each of these six handlers keeps one calc editor enabled only while its checkbox is
        /// ticked; btnOk_Click reads the bound only when the box is checked, not when the editor is
        /// enabled.
        /// </summary>
        private void chkRange1From_CheckedChanged(object sender, System.EventArgs e)
        {
            this.calcRange1From.Enabled = this.chkRange1From.Checked;
        }

        private void chkRange1To_CheckedChanged(object sender, System.EventArgs e)
        {
            this.calcRange1To.Enabled = this.chkRange1To.Checked;
        }

        private void chkRange2From_CheckedChanged(object sender, System.EventArgs e)
        {
            this.calcRange2From.Enabled = this.chkRange2From.Checked;
        }

        private void chkRange2To_CheckedChanged(object sender, System.EventArgs e)
        {
            this.calcRange2To.Enabled = this.chkRange2To.Checked;
        }

        private void chkRange3From_CheckedChanged(object sender, System.EventArgs e)
        {
            this.calcRange3From.Enabled = this.chkRange3From.Checked;
        }

        private void chkRange3To_CheckedChanged(object sender, System.EventArgs e)
        {
            this.calcRange3To.Enabled = this.chkRange3To.Checked;
        }

        /// <summary>
        /// Doubles every single quote, e.g. O'Neil becomes O''Neil, so a value can sit inside a
        /// quoted string literal.
        /// </summary>
        private static string QuoteValue(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Text fields are trimmed and skipped when blank, so whitespace-only input adds nothing.
        /// The range bounds are added only when ticked; an unticked bound is ignored even if its
        /// editor holds a value.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            strFilter = "";
            if (this.cmbOperator.Text.Trim() != "")
            {
                strFilter += string.Format("", QuoteValue(this.cmbOperator.Text.Trim()));
            }
            if (this.txt地址.Text.Trim() != "")
            {
                strFilter += string.Format("", QuoteValue(this.txt地址.Text.Trim()));
            }
            if (this.cmbCategory.Text.Trim() != "")
            {
                strFilter += string.Format("", QuoteValue(this.cmbCategory.Text.Trim()));
            }
            if (this.txt联系人.Text.Trim() != "")
            {
                strFilter += string.Format("", QuoteValue(this.txt联系人.Text.Trim()));
            }
            // This field alone is also checked for a null EditValue before its text is used.
            if (this.txt运输方式.EditValue != null && this.txt运输方式.Text.Trim() != "")
            {
                strFilter += string.Format("", QuoteValue(this.txt运输方式.Text.Trim()));
            }
            if (this.txt联系电话.Text.Trim() != "")
            {
                strFilter += string.Format("", QuoteValue(this.txt联系电话.Text.Trim()));
            }
            if (this.cmbSpec.Text.Trim() != "")
            {
                strFilter += string.Format("", QuoteValue(this.cmbSpec.Text.Trim()));
            }
            if (this.txt开户银行.Text.Trim() != "")
            {
                strFilter += string.Format("", QuoteValue(this.txt开户银行.Text.Trim()));
            }
            // The calc editors default to 0 in the designer, so a ticked bound that was never
            // edited adds its fragment with the value 0.
            if (this.chkRange1From.Checked)
            {
                strFilter += string.Format("", this.calcRange1From.Value);
            }
            if (this.chkRange1To.Checked)
            {
                strFilter += string.Format("", this.calcRange1To.Value);
            }
            if (this.chkRange2From.Checked)
            {
                strFilter += string.Format("", this.calcRange2From.Value);
            }
            if (this.chkRange2To.Checked)
            {
                strFilter += string.Format("", this.calcRange2To.Value);
            }
            if (this.chkRange3From.Checked)
            {
                strFilter += string.Format("", this.calcRange3From.Value);
            }
            if (this.chkRange3To.Checked)
            {
                strFilter += string.Format("", this.calcRange3To.Value);
            }
            // Removes from the front as many characters as the literal is long. This is guarded by
            // a non-empty check because Remove with a positive count on an empty string throws.
            if (strFilter.Length > 0)
            {
                strFilter = strFilter.Remove(0, "".Length);
            }
        }

        /// <summary>
        /// Gives Filter a non-null value before any dialog has been shown.
        /// </summary>
        static dlgPosDetail_Query()
        {
            strFilter = "";
        }
    }
}
