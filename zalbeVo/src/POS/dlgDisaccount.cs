/*
 * A modal dialog lets the user set a discount on a total in three ways: as a percentage, as an
 * amount taken off, or as the amount to pay. Show puts the total and the starting percentage in
 * static fields, and the load handler derives the other two editors from them. Editing any editor
 * recalculates the other two, and m_bNeedCalc blocks the change events that those writes raise. OK
 * copies the amount to pay into a static field, which the caller reads after Show returns true.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using zalbeVo.Data;

namespace zalbeVo.POS
{
    public class dlgDisaccount :

        XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private GroupControl groupControl1;
        private SimpleButton BtnOk;
        private SimpleButton BtnCancel;
        private CalcEdit TxtDiscount;
        private LabelControl lblRealMoney;
        private LabelControl lblDiscountMoney;
        private LabelControl lblDiscount;
        private CalcEdit TxtRealMoney;
        private CalcEdit TxtDiscountMoney;
        private LabelControl lblLine;
        private LabelControl lblPercent;

        /// <summary>
        /// Guards against the handlers calling each other. It stays false until load has filled all
        /// three editors, and it is false again while a handler writes the other two.
        /// </summary>
        public bool m_bNeedCalc;
        /// <summary>
        /// These fields are shared by every instance. Show sets them before the dialog opens, and
        /// the caller reads them afterwards. Each accepted edit rewrites m_dcDiscount, even if the
        /// user then cancels.
        /// </summary>
        public static double m_dcDiscount;
        public static double m_dcRealMoney;
        public static double m_dcTotalMoney;

        public dlgDisaccount()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new GroupControl();
            this.TxtRealMoney = new CalcEdit();
            this.TxtDiscountMoney = new CalcEdit();
            this.TxtDiscount = new CalcEdit();
            this.lblLine = new LabelControl();
            this.lblRealMoney = new LabelControl();
            this.lblDiscountMoney = new LabelControl();
            this.lblPercent = new LabelControl();
            this.lblDiscount = new LabelControl();
            this.BtnOk = new SimpleButton();
            this.BtnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRealMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscountMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("宋体", 14F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.TxtRealMoney);
            this.groupControl1.Controls.Add(this.TxtDiscountMoney);
            this.groupControl1.Controls.Add(this.TxtDiscount);
            this.groupControl1.Controls.Add(this.lblLine);
            this.groupControl1.Controls.Add(this.lblRealMoney);
            this.groupControl1.Controls.Add(this.lblDiscountMoney);
            this.groupControl1.Controls.Add(this.lblPercent);
            this.groupControl1.Controls.Add(this.lblDiscount);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(287, 161);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "";
            // 
            // TxtRealMoney
            // 
            this.TxtRealMoney.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TxtRealMoney.EnterMoveNextControl = true;
            this.TxtRealMoney.ImeMode = ImeMode.Disable;
            this.TxtRealMoney.Location = new System.Drawing.Point(109, 119);
            this.TxtRealMoney.Name = "TxtRealMoney";
            this.TxtRealMoney.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.TxtRealMoney.Properties.Appearance.Options.UseFont = true;
            this.TxtRealMoney.Properties.AutoHeight = false;
            this.TxtRealMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            this.TxtRealMoney.Properties.DisplayFormat.FormatString = "f2";
            this.TxtRealMoney.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.TxtRealMoney.Size = new System.Drawing.Size(140, 28);
            this.TxtRealMoney.TabIndex = 6;
            this.TxtRealMoney.EditValueChanged += new EventHandler(this.OnTxtRealMoneyEditValueChanged);
            // 
            // TxtDiscountMoney
            // 
            this.TxtDiscountMoney.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TxtDiscountMoney.EnterMoveNextControl = true;
            this.TxtDiscountMoney.ImeMode = ImeMode.Disable;
            this.TxtDiscountMoney.Location = new System.Drawing.Point(109, 75);
            this.TxtDiscountMoney.Name = "TxtDiscountMoney";
            this.TxtDiscountMoney.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.TxtDiscountMoney.Properties.Appearance.Options.UseFont = true;
            this.TxtDiscountMoney.Properties.AutoHeight = false;
            this.TxtDiscountMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            this.TxtDiscountMoney.Properties.DisplayFormat.FormatString = "f2";
            this.TxtDiscountMoney.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.TxtDiscountMoney.Size = new System.Drawing.Size(140, 28);
            this.TxtDiscountMoney.TabIndex = 3;
            this.TxtDiscountMoney.EditValueChanged += new EventHandler(this.OnTxtDiscountMoneyEditValueChanged);
            // 
            // TxtDiscount
            // 
            this.TxtDiscount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TxtDiscount.EnterMoveNextControl = true;
            this.TxtDiscount.ImeMode = ImeMode.Disable;
            this.TxtDiscount.Location = new System.Drawing.Point(109, 41);
            this.TxtDiscount.Name = "TxtDiscount";
            this.TxtDiscount.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.TxtDiscount.Properties.Appearance.Options.UseFont = true;
            this.TxtDiscount.Properties.AutoHeight = false;
            this.TxtDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            this.TxtDiscount.Properties.DisplayFormat.FormatString = "f2";
            this.TxtDiscount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.TxtDiscount.Properties.Precision = 2;
            this.TxtDiscount.Size = new System.Drawing.Size(140, 28);
            this.TxtDiscount.TabIndex = 1;
            this.TxtDiscount.EditValueChanged += new EventHandler(this.OnTxtDiscountEditValueChanged);
            // 
            // lblLine
            // 
            this.lblLine.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblLine.Appearance.Options.UseFont = true;
            this.lblLine.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblLine.Location = new System.Drawing.Point(16, 112);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(232, 2);
            this.lblLine.TabIndex = 4;
            // 
            // lblRealMoney
            // 
            this.lblRealMoney.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblRealMoney.Appearance.Options.UseFont = true;
            this.lblRealMoney.Location = new System.Drawing.Point(16, 122);
            this.lblRealMoney.Name = "lblRealMoney";
            this.lblRealMoney.Size = new System.Drawing.Size(87, 23);
            this.lblRealMoney.TabIndex = 5;
            this.lblRealMoney.Text = "";
            // 
            // lblDiscountMoney
            // 
            this.lblDiscountMoney.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblDiscountMoney.Appearance.Options.UseFont = true;
            this.lblDiscountMoney.Location = new System.Drawing.Point(16, 78);
            this.lblDiscountMoney.Name = "lblDiscountMoney";
            this.lblDiscountMoney.Size = new System.Drawing.Size(87, 23);
            this.lblDiscountMoney.TabIndex = 2;
            this.lblDiscountMoney.Text = "";
            // 
            // lblPercent
            // 
            this.lblPercent.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblPercent.Appearance.Options.UseFont = true;
            this.lblPercent.Location = new System.Drawing.Point(255, 43);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(23, 23);
            this.lblPercent.TabIndex = 0;
            this.lblPercent.Text = "";
            // 
            // lblDiscount
            // 
            this.lblDiscount.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblDiscount.Appearance.Options.UseFont = true;
            this.lblDiscount.Location = new System.Drawing.Point(18, 42);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(85, 23);
            this.lblDiscount.TabIndex = 0;
            this.lblDiscount.Text = "";
            // 
            // BtnOk
            // 
            this.BtnOk.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.BtnOk.Appearance.Options.UseFont = true;
            this.BtnOk.DialogResult = DialogResult.OK;
            this.BtnOk.Location = new System.Drawing.Point(92, 179);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(95, 32);
            this.BtnOk.TabIndex = 1;
            this.BtnOk.Text = "";
            this.BtnOk.Click += new EventHandler(this.OnOkClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.BtnCancel.Appearance.Options.UseFont = true;
            this.BtnCancel.DialogResult = DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(204, 179);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(95, 32);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "";
            // 
            // dlgDisaccount
            // 
            this.AcceptButton = this.BtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(314, 219);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDisaccount";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRealMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscountMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscount.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK, after which m_dcRealMoney and
        /// m_dcDiscount hold the chosen values. bSingle only changes the caption.
        /// </summary>
        public static bool Show(double dcTotalMoney, double dcOldDiscount, bool bSingle)
        {
            dlgDisaccount dlg = new dlgDisaccount();
            m_dcTotalMoney = dcTotalMoney;
            m_dcDiscount = dcOldDiscount;
            if (bSingle)
            {
                dlg.Text = "";
            }
            return dlg.ShowDialog() == DialogResult.OK;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            TxtDiscount.Value = (decimal)m_dcDiscount;
            // With total 200 and percentage 90, this field gets 20 and TxtRealMoney 180.
            TxtDiscountMoney.Value = (decimal)ThisPublic.Round(m_dcTotalMoney * (100 - m_dcDiscount) / 100);
            TxtRealMoney.Value = (decimal)(m_dcTotalMoney - (double)TxtDiscountMoney.Value);
            // Set last so that the three writes above do not trigger recalculation.
            m_bNeedCalc = true;
        }

        /// <summary>
        /// Both a click and the AcceptButton raise this handler before ShowDialog returns, so the
        /// value is in place when Show reports OK.
        /// </summary>
        private void OnOkClick(object sender, EventArgs e)
        {
            m_dcRealMoney = (double)TxtRealMoney.Value;
        }

        private void OnTxtDiscountEditValueChanged(object sender, EventArgs e)
        {
            if (!m_bNeedCalc)
            {
                return;
            }

            // A percentage outside 0 to 100 leaves the other two editors at their last values.
            if (TxtDiscount.Value < 0 || TxtDiscount.Value > 100)
            {
                DevFunc.TextEditMsgError(TxtDiscount, SG1.sg("Disaccount_NOTZERO"));
                return;
            }

            m_bNeedCalc = false;
            TxtDiscount.Value = ThisPublic.Round(TxtDiscount.Value);
            TxtDiscountMoney.Value = ThisPublic.Round((decimal)m_dcTotalMoney * (100 - TxtDiscount.Value) / 100);
            TxtRealMoney.Value = (decimal)m_dcTotalMoney - TxtDiscountMoney.Value;
            m_dcDiscount = (double)TxtDiscount.Value;
            m_bNeedCalc = true;
        }

        private void OnTxtDiscountMoneyEditValueChanged(object sender, EventArgs e)
        {
            if (!m_bNeedCalc)
            {
                return;
            }

            m_bNeedCalc = false;
            TxtDiscountMoney.Value = ThisPublic.Round(TxtDiscountMoney.Value);
            // A total of 200 with 30 taken off gives (200 - 30) / 200 * 100 = 85 percent.
            TxtDiscount.Value = ThisPublic.Round(((decimal)m_dcTotalMoney - TxtDiscountMoney.Value) / (decimal)m_dcTotalMoney * 100.0m);
            TxtRealMoney.Value = (decimal)m_dcTotalMoney - TxtDiscountMoney.Value;
            m_dcDiscount = (double)TxtDiscount.Value;
            m_bNeedCalc = true;
        }

        private void OnTxtRealMoneyEditValueChanged(object sender, EventArgs e)
        {
            if (!m_bNeedCalc)
            {
                return;
            }

            m_bNeedCalc = false;
            TxtRealMoney.Value = ThisPublic.Round(TxtRealMoney.Value);
            // A total of 200 with 150 to pay gives 150 / 200 * 100 = 75 percent and 50 taken off.
            TxtDiscount.Value = (decimal)ThisPublic.Round((double)TxtRealMoney.Value / m_dcTotalMoney * 100);
            TxtDiscountMoney.Value = (decimal)m_dcTotalMoney - TxtRealMoney.Value;
            m_dcDiscount = (double)TxtDiscount.Value;
            m_bNeedCalc = true;
        }
    }
}
