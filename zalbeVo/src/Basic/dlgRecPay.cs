/*
 * Records one receivable or payable entry against a customer or supplier in a modal dialog. Show
 * sets the mode flag and the partner to preselect before ShowDialog, because the Load handler
 * reads both: it relabels the form for the mode, fills the partner list, and shows that partner's
 * stored outstanding balance. OK runs CheckInput and then the base dialog's Exec. Add builds a
 * RecPayInfo through GetInfo and saves it inside a transaction, committing and closing with OK on
 * success and rolling back on failure.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Utility;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo.Basic
{
	/// <summary>
	/// 往来应收/应付：为一个客户（应收）或供应商（应付）记一笔往来款
	/// </summary>
	public class dlgRecPay : zalbeVo.Temp.dlgBaseAddEdit
	{
		private IContainer components = null;
		private GroupControl panel1;
		private LabelControl lblCompany;
		private ComboBoxEdit txtCompany;
		private LabelControl lblDate;
		private DateEdit txtDate;
		private LabelControl lblSubject;
		private ComboBoxEdit txtSubject;
		private LabelControl lblPerson;
		private ComboBoxEdit txtPerson;
		private LabelControl lblAmount;
		private CalcEdit calcAmount;
		private LabelControl lblPaid;
		private CalcEdit calcPaid;
		private LabelControl lblComment;
		private MemoEdit txtComment;
		private LabelControl lblTotalTitle;
		private LabelControl lblTotal;
		private LabelControl lblExp;
		private SimpleButton btnOK;
		private SimpleButton btnCancel;
		/// <summary>
		/// True for a customer receivable and false for a supplier payable. Show sets it before the
		/// form loads; the labels, partner list, balance lookup, validation and saved entry all
		/// read it.
		/// </summary>
		private bool m_bRec;
		/// <summary>
		/// Key of the partner to preselect. InitCompanyInfo compares each listed key with it.
		/// </summary>
		private long m_nCompanyID;

		public dlgRecPay()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 释放所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		private void InitializeComponent()
		{
			this.panel1 = new DevExpress.XtraEditors.GroupControl();
			this.lblCompany = new DevExpress.XtraEditors.LabelControl();
			this.txtCompany = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblDate = new DevExpress.XtraEditors.LabelControl();
			this.txtDate = new DevExpress.XtraEditors.DateEdit();
			this.lblSubject = new DevExpress.XtraEditors.LabelControl();
			this.txtSubject = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblPerson = new DevExpress.XtraEditors.LabelControl();
			this.txtPerson = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblAmount = new DevExpress.XtraEditors.LabelControl();
			this.calcAmount = new DevExpress.XtraEditors.CalcEdit();
			this.lblPaid = new DevExpress.XtraEditors.LabelControl();
			this.calcPaid = new DevExpress.XtraEditors.CalcEdit();
			this.lblComment = new DevExpress.XtraEditors.LabelControl();
			this.txtComment = new DevExpress.XtraEditors.MemoEdit();
			this.lblTotalTitle = new DevExpress.XtraEditors.LabelControl();
			this.lblTotal = new DevExpress.XtraEditors.LabelControl();
			this.lblExp = new DevExpress.XtraEditors.LabelControl();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblCompany);
			this.panel1.Controls.Add(this.txtCompany);
			this.panel1.Controls.Add(this.lblDate);
			this.panel1.Controls.Add(this.txtDate);
			this.panel1.Controls.Add(this.lblSubject);
			this.panel1.Controls.Add(this.txtSubject);
			this.panel1.Controls.Add(this.lblPerson);
			this.panel1.Controls.Add(this.txtPerson);
			this.panel1.Controls.Add(this.lblAmount);
			this.panel1.Controls.Add(this.calcAmount);
			this.panel1.Controls.Add(this.lblPaid);
			this.panel1.Controls.Add(this.calcPaid);
			this.panel1.Controls.Add(this.lblComment);
			this.panel1.Controls.Add(this.txtComment);
			this.panel1.Controls.Add(this.lblTotalTitle);
			this.panel1.Controls.Add(this.lblTotal);
			this.panel1.Controls.Add(this.lblExp);
			this.panel1.Location = new Point(12, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(369, 361);
			this.panel1.TabIndex = 0;
			this.panel1.Text = "往来款";
			// 
			// lblCompany
			// 
			this.lblCompany.Location = new Point(13, 45);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new Size(95, 23);
			this.lblCompany.TabIndex = 0;
			this.lblCompany.Text = "往来单位";
			// 
			// txtCompany
			// 
			this.txtCompany.EnterMoveNextControl = true;
			this.txtCompany.Location = new Point(114, 42);
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.Size = new Size(225, 29);
			this.txtCompany.TabIndex = 1;
			this.txtCompany.SelectedIndexChanged += new EventHandler(this.txtCompany_SelectedIndexChanged);
			// 
			// lblDate
			// 
			this.lblDate.Location = new Point(13, 80);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new Size(95, 23);
			this.lblDate.TabIndex = 2;
			this.lblDate.Text = "日　　期";
			// 
			// txtDate
			// 
			this.txtDate.EditValue = null;
			this.txtDate.EnterMoveNextControl = true;
			this.txtDate.Location = new Point(114, 77);
			this.txtDate.Name = "txtDate";
			this.txtDate.Size = new Size(225, 29);
			this.txtDate.TabIndex = 3;
			// 
			// lblSubject
			// 
			this.lblSubject.Location = new Point(13, 115);
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new Size(95, 23);
			this.lblSubject.TabIndex = 4;
			this.lblSubject.Text = "收支项目";
			// 
			// txtSubject
			// 
			this.txtSubject.EnterMoveNextControl = true;
			this.txtSubject.Location = new Point(114, 112);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new Size(225, 29);
			this.txtSubject.TabIndex = 5;
			// 
			// lblPerson
			// 
			this.lblPerson.Location = new Point(13, 150);
			this.lblPerson.Name = "lblPerson";
			this.lblPerson.Size = new Size(95, 23);
			this.lblPerson.TabIndex = 6;
			this.lblPerson.Text = "经 手 人";
			// 
			// txtPerson
			// 
			this.txtPerson.EnterMoveNextControl = true;
			this.txtPerson.Location = new Point(114, 147);
			this.txtPerson.Name = "txtPerson";
			this.txtPerson.Size = new Size(225, 29);
			this.txtPerson.TabIndex = 7;
			// 
			// lblAmount
			// 
			this.lblAmount.Location = new Point(13, 185);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new Size(95, 23);
			this.lblAmount.TabIndex = 8;
			this.lblAmount.Text = "应收金额";
			// 
			// calcAmount
			// 
			this.calcAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.calcAmount.EnterMoveNextControl = true;
			this.calcAmount.ImeMode = ImeMode.Disable;
			this.calcAmount.Location = new Point(114, 182);
			this.calcAmount.Name = "calcAmount";
			this.calcAmount.Properties.Precision = 2;
			this.calcAmount.Size = new Size(225, 29);
			this.calcAmount.TabIndex = 9;
			this.calcAmount.EditValueChanged += new EventHandler(this.calcMoney_EditValueChanged);
			// 
			// lblPaid
			// 
			this.lblPaid.Location = new Point(13, 220);
			this.lblPaid.Name = "lblPaid";
			this.lblPaid.Size = new Size(95, 23);
			this.lblPaid.TabIndex = 10;
			this.lblPaid.Text = "实收金额";
			// 
			// calcPaid
			// 
			this.calcPaid.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.calcPaid.EnterMoveNextControl = true;
			this.calcPaid.ImeMode = ImeMode.Disable;
			this.calcPaid.Location = new Point(114, 217);
			this.calcPaid.Name = "calcPaid";
			this.calcPaid.Properties.Precision = 2;
			this.calcPaid.Size = new Size(225, 29);
			this.calcPaid.TabIndex = 11;
			this.calcPaid.EditValueChanged += new EventHandler(this.calcMoney_EditValueChanged);
			// 
			// lblComment
			// 
			this.lblComment.Location = new Point(13, 255);
			this.lblComment.Name = "lblComment";
			this.lblComment.Size = new Size(95, 23);
			this.lblComment.TabIndex = 12;
			this.lblComment.Text = "备　　注";
			// 
			// txtComment
			// 
			this.txtComment.EnterMoveNextControl = true;
			this.txtComment.Location = new Point(114, 252);
			this.txtComment.Name = "txtComment";
			this.txtComment.Size = new Size(225, 64);
			this.txtComment.TabIndex = 13;
			// 
			// lblTotalTitle
			// 
			this.lblTotalTitle.Location = new Point(13, 326);
			this.lblTotalTitle.Name = "lblTotalTitle";
			this.lblTotalTitle.Size = new Size(95, 23);
			this.lblTotalTitle.TabIndex = 14;
			this.lblTotalTitle.Text = "尚欠金额：";
			// 
			// lblTotal
			// 
			this.lblTotal.Appearance.ForeColor = Color.Red;
			this.lblTotal.Appearance.Options.UseForeColor = true;
			this.lblTotal.Location = new Point(114, 326);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new Size(36, 23);
			this.lblTotal.TabIndex = 15;
			this.lblTotal.Text = "0.00";
			// 
			// lblExp
			// 
			this.lblExp.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblExp.Location = new Point(296, 0);
			this.lblExp.Name = "lblExp";
			this.lblExp.Size = new Size(73, 31);
			this.lblExp.TabIndex = 16;
			this.lblExp.Text = "帮助";
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(181, 385);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(98, 32);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(283, 385);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(98, 32);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			// 
			// dlgRecPay
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(7f, 14f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(395, 429);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgRecPay";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "应收";
			this.Load += new EventHandler(this.dlgRecPay_Load);
			((ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region Public 方法

		/// <summary>
		/// nCompanyID：预先选中的往来单位（0 为不选）；bRec：true 为客户应收，false 为供应商应付
		/// </summary>
		public static bool Show(long nCompanyID, bool bRec)
		{
			// The fields must be set before ShowDialog, since dlgRecPay_Load reads them. The
			// result is true only when Add has committed and set DialogResult.OK; Cancel or
			// closing gives false.
			dlgRecPay f = new dlgRecPay();
			f.m_bRec = bRec;
			f.m_nCompanyID = nCompanyID;
			return (f.ShowDialog() == DialogResult.OK);
		}
		#endregion

		#region 运行

		private void dlgRecPay_Load(object sender, EventArgs e)
		{
			this.Text = m_bRec ? "应收" : "应付";
			this.lblCompany.Text = m_bRec ? "客　　户" : "供 应 商";
			this.lblAmount.Text = m_bRec ? "应收金额" : "应付金额";
			this.lblPaid.Text = m_bRec ? "实收金额" : "实付金额";
			ZalneNex.Dev.DevDateEdit.InitDateTime(this.txtDate);
			this.InitCompanyInfo();
			this.InitHelp();
			// RefreshTotal runs after InitCompanyInfo so it sees the preselected partner's key.
			this.txtCompany.Select();
			this.RefreshTotal();
		}

		private void InitHelp()
		{
			HelpManager.Instance.Add(this, m_bRec ? HelpType.应收增加 : HelpType.应付增加);
			HelpManager.Instance.AddClick(this.lblExp, m_bRec ? HelpType.应收增加 : HelpType.应付增加);
		}

		private void calcMoney_EditValueChanged(object sender, EventArgs e)
		{
			// Both amount editors share this handler, so each value is rounded as it is edited.
			ZalneNex.Dev.DevFunc.Round((CalcEdit)sender);
		}

		private void txtCompany_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.RefreshTotal();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!this.CheckInput())
			{
				return;
			}
			this.Exec();
		}

		/// <summary>
		/// Fills the partner list with the customers (receivable) or suppliers (payable), by the
		/// 编号 and 名称 columns the data layer selects them with, and selects m_nCompanyID.
		/// </summary>
		private void InitCompanyInfo()
		{
			System.Data.DataTable dt = m_bRec ? DataCRUD.GetCustomerInfo() : DataCRUD.GetSupplierInfo();
			this.txtCompany.Properties.Items.Clear();
			foreach (System.Data.DataRow dr in dt.Rows)
			{
				// Rows with the same key all get added; the last one that matches m_nCompanyID
				// stays selected.
				ZalneNex.ItemKeyValue<long, string> item = new ZalneNex.ItemKeyValue<long, string>(Convert.ToInt64(dr["编号"]), dr["名称"].ToString());
				int index = this.txtCompany.Properties.Items.Add(item);
				if (item.Key == m_nCompanyID)
				{
					this.txtCompany.SelectedIndex = index;
				}
			}
		}

		private long GetCompanyID()
		{
			ZalneNex.ItemKeyValue<long, string> item = this.txtCompany.SelectedItem as ZalneNex.ItemKeyValue<long, string>;
			// No selection, or typed text that is not a list item, yields 0. CheckInput rejects
			// that value and RefreshTotal shows 0.00 for it.
			return (item == null) ? 0 : item.Key;
		}

		private void RefreshTotal()
		{
			// Shows the partner's balance as stored, reread after each save.
			CompanyBase company = null;
			long nID = this.GetCompanyID();
			if (nID > 0)
			{
				company = DataCRUD.GetCompanyInfo(nID, m_bRec);
			}
			// The stored balance is shown with two decimals, e.g. 1234.5 becomes "1234.50".
			this.lblTotal.Text = (company == null) ? "0.00" : company.尚欠金额.ToString("f2");
		}

		protected override bool Add()
		{
			RecPayInfo item = this.GetInfo();
			// Saving happens inside a transaction. A result of 0 or less from SaveRecPayInfo
			// counts as failure and is rolled back.
			DataMgr.Instance.BeginTrans();
			if (DataCRUD.SaveRecPayInfo(item) <= 0)
			{
				DataMgr.Instance.Rollback();
				ZalneNex.Dev.PublicFunc.MsgError("保存失败");
				return false;
			}
			DataMgr.Instance.Commit();
			ZalneNex.Dev.PublicFunc.MsgSuccess("保存成功");
			// DialogResult is set only after the commit, so Show returns true only for a saved
			// entry; the other open forms are then refreshed.
			base.DialogResult = DialogResult.OK;
			Main.Instance.RefreshAllForm();
			return true;
		}

		protected bool CheckInput()
		{
			if (this.GetCompanyID() <= 0)
			{
				ZalneNex.Dev.PublicFunc.MsgError(m_bRec ? "请选择客户" : "请选择供应商");
				this.txtCompany.Select();
				return false;
			}
			// The entry is rejected only when both amounts are 0. A payment with no new amount,
			// e.g. amount 0 and paid 50, is accepted.
			if (this.calcAmount.Value == 0m && this.calcPaid.Value == 0m)
			{
				ZalneNex.Dev.PublicFunc.MsgError("金额不能为0");
				this.calcAmount.Select();
				return false;
			}
			return true;
		}

		protected RecPayInfo GetInfo()
		{
			RecPayInfo item = new RecPayInfo();
			// A new flow number is drawn each time this method runs.
			item.编号 = DataCRUD.GetNewFlowNo_RecPay(m_bRec);
			// An empty date falls back to the current time.
			item.日期 = (this.txtDate.EditValue == null) ? DateTime.Now : (DateTime)this.txtDate.EditValue;
			item.单据类型 = (m_bRec ? RecPayType.往来应收 : RecPayType.往来应付);
			item.CompanyID = this.GetCompanyID();
			// CompanyType 1 marks a customer and 0 a supplier, as for the bill-based entries.
			item.CompanyType = m_bRec ? 1 : 0;
			item.收银员 = DataUser.CurrentUser.姓名;
			item.经手人 = this.txtPerson.Text.Trim();
			item.收支项目 = this.txtSubject.Text.Trim();
			if (m_bRec)
			{
				// With amount 100 and received 30, the customer balance formula in
				// DataCRUD.SQLs.客户余额 (应收应付 − 收入 + 支出) adds 100 − 30 = 70.
				item.应收应付 = (double)this.calcAmount.Value;
				item.收入 = (double)this.calcPaid.Value;
			}
			else
			{
				// Payables are stored negated, like the purchase entries.
				item.应收应付 = -(double)this.calcAmount.Value;
				// With amount 100 and paid 30, the stored pair is −100 and 支出 30, which nets to
				// −100 + 30 = −70.
				item.支出 = (double)this.calcPaid.Value;
			}
			item.备注 = this.txtComment.Text.Trim();
			item.ID = 0;
			return item;
		}
		#endregion
	}
}
