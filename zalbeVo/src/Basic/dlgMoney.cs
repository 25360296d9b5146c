/*
 * A modal dialog for entering a cash income or expense record, or for changing an existing one.
 * Show creates the dialog, sets the income/expense flag and, for an edit, the record ID, then
 * opens it modally. On load it sets up the date and category editors, fills the fields from the
 * stored record when editing, and shows the running cash total. OK passes CheckInput and then
 * calls the base class's Exec. Add commits a new record and clears the form for the next entry,
 * while Edit commits and closes the dialog. Expenses are kept as negative amounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo.Basic
{
	public class dlgMoney : zalbeVo.Temp.dlgBaseAddEdit
	{
		private IContainer components = null;
		private GroupControl panel1;
		private CalcEdit calcMoney;
		private LabelControl lblMoney;
		private MemoEdit txtComment;
		private DateEdit txtDate;
		private LabelControl lblComment;
		private LabelControl lblDate;
		private SimpleButton btnOK;
		private SimpleButton btnCancel;
		private LabelControl lblExp;
		private LabelControl lblTotal;
		private LabelControl lblTotalTitle;
		private ComboBoxEdit txtCashType;
		private LabelControl lblCashType;
		/// <summary>
		/// Record loaded in edit mode. GetInfo reads its number, so it is set only when m_bIsEdit
		/// is true.
		/// </summary>
		private MoneyInfo m_item;
		/// <summary>
		/// True for income and false for expense. Show must set it before the Load handler reads
		/// it.
		/// </summary>
		private bool m_bIn;

		public dlgMoney()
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

		/// <summary>
		/// 设计器支持所需的方法 - 不要调整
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
			this.panel1 = new DevExpress.XtraEditors.GroupControl();
			this.txtCashType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblCashType = new DevExpress.XtraEditors.LabelControl();
			this.lblExp = new DevExpress.XtraEditors.LabelControl();
			this.txtComment = new DevExpress.XtraEditors.MemoEdit();
			this.txtDate = new DevExpress.XtraEditors.DateEdit();
			this.calcMoney = new DevExpress.XtraEditors.CalcEdit();
			this.lblComment = new DevExpress.XtraEditors.LabelControl();
			this.lblMoney = new DevExpress.XtraEditors.LabelControl();
			this.lblTotal = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalTitle = new DevExpress.XtraEditors.LabelControl();
			this.lblDate = new DevExpress.XtraEditors.LabelControl();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.SuspendLayout();
			((ISupportInitialize)(this.txtCashType.Properties)).BeginInit();
			((ISupportInitialize)(this.txtComment.Properties)).BeginInit();
			((ISupportInitialize)(this.txtDate.Properties.VistaTimeProperties)).BeginInit();
			((ISupportInitialize)(this.txtDate.Properties)).BeginInit();
			((ISupportInitialize)(this.calcMoney.Properties)).BeginInit();
			base.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.panel1.Appearance.Options.UseFont = true;
			this.panel1.AppearanceCaption.Font = new System.Drawing.Font("宋体", 14f);
			this.panel1.AppearanceCaption.Options.UseFont = true;
			this.panel1.Controls.Add(this.txtCashType);
			this.panel1.Controls.Add(this.lblCashType);
			this.panel1.Controls.Add(this.lblExp);
			this.panel1.Controls.Add(this.txtComment);
			this.panel1.Controls.Add(this.txtDate);
			this.panel1.Controls.Add(this.calcMoney);
			this.panel1.Controls.Add(this.lblComment);
			this.panel1.Controls.Add(this.lblMoney);
			this.panel1.Controls.Add(this.lblTotal);
			this.panel1.Controls.Add(this.lblTotalTitle);
			this.panel1.Controls.Add(this.lblDate);
			this.panel1.Location = new Point(12, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(369, 281);
			this.panel1.TabIndex = 0;
			this.panel1.Text = "现金收支";
			// 
			// txtCashType
			// 
			this.txtCashType.EnterMoveNextControl = true;
			this.txtCashType.Location = new Point(114, 77);
			this.txtCashType.Name = "txtCashType";
			this.txtCashType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.txtCashType.Properties.Appearance.Options.UseFont = true;
			this.txtCashType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtCashType.Size = new Size(225, 29);
			toolTipItem1.Text = "选择收支类别";
			superToolTip1.Items.Add(toolTipItem1);
			this.txtCashType.SuperTip = superToolTip1;
			this.txtCashType.TabIndex = 3;
			// 
			// lblCashType
			// 
			this.lblCashType.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.lblCashType.Appearance.Options.UseFont = true;
			this.lblCashType.Location = new Point(13, 80);
			this.lblCashType.Name = "lblCashType";
			this.lblCashType.Size = new Size(95, 23);
			this.lblCashType.TabIndex = 2;
			this.lblCashType.Text = "类　　别";
			// 
			// lblExp
			// 
			this.lblExp.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblExp.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.lblExp.Appearance.Image = zalbeVo.Properties.Resources.help;
			this.lblExp.Appearance.Options.UseFont = true;
			this.lblExp.Appearance.Options.UseImage = true;
			this.lblExp.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblExp.ImageAlignToText = ImageAlignToText.LeftCenter;
			this.lblExp.Location = new Point(296, 0);
			this.lblExp.Name = "lblExp";
			this.lblExp.Size = new Size(73, 31);
			toolTipItem2.Text = "帮助说明:\r\n点击帮助内容，获取该项目更详细的帮助说明\r\n点击页面右下角帮助图标，进入帮助中心";
			superToolTip2.Items.Add(toolTipItem2);
			this.lblExp.SuperTip = superToolTip2;
			this.lblExp.TabIndex = 22;
			this.lblExp.Text = "帮助";
			// 
			// txtComment
			// 
			this.txtComment.EnterMoveNextControl = true;
			this.txtComment.Location = new Point(114, 148);
			this.txtComment.Name = "txtComment";
			this.txtComment.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.txtComment.Properties.Appearance.Options.UseFont = true;
			this.txtComment.Size = new Size(225, 94);
			toolTipItem3.Text = "输入备注信息";
			superToolTip3.Items.Add(toolTipItem3);
			this.txtComment.SuperTip = superToolTip3;
			this.txtComment.TabIndex = 7;
			// 
			// txtDate
			// 
			this.txtDate.EditValue = null;
			this.txtDate.EnterMoveNextControl = true;
			this.txtDate.Location = new Point(114, 42);
			this.txtDate.Name = "txtDate";
			this.txtDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.txtDate.Properties.Appearance.Options.UseFont = true;
			this.txtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtDate.Size = new Size(225, 29);
			toolTipItem4.Text = "选择日期";
			superToolTip4.Items.Add(toolTipItem4);
			this.txtDate.SuperTip = superToolTip4;
			this.txtDate.TabIndex = 1;
			// 
			// calcMoney
			// 
			this.calcMoney.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.calcMoney.EnterMoveNextControl = true;
			this.calcMoney.ImeMode = ImeMode.Disable;
			this.calcMoney.Location = new Point(114, 113);
			this.calcMoney.Name = "calcMoney";
			this.calcMoney.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.calcMoney.Properties.Appearance.Options.UseFont = true;
			this.calcMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcMoney.Properties.DisplayFormat.FormatString = "f2";
			this.calcMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.calcMoney.Properties.Precision = 2;
			this.calcMoney.Size = new Size(225, 29);
			toolTipItem5.Text = "输入金额";
			superToolTip5.Items.Add(toolTipItem5);
			this.calcMoney.SuperTip = superToolTip5;
			this.calcMoney.TabIndex = 5;
			this.calcMoney.EditValueChanged += new EventHandler(this.calcMoney_EditValueChanged);
			// 
			// lblComment
			// 
			this.lblComment.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.lblComment.Appearance.Options.UseFont = true;
			this.lblComment.Location = new Point(51, 150);
			this.lblComment.Name = "lblComment";
			this.lblComment.Size = new Size(57, 23);
			this.lblComment.TabIndex = 6;
			this.lblComment.Text = "备　　注";
			// 
			// lblMoney
			// 
			this.lblMoney.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.lblMoney.Appearance.Options.UseFont = true;
			this.lblMoney.Location = new Point(51, 115);
			this.lblMoney.Name = "lblMoney";
			this.lblMoney.Size = new Size(57, 23);
			this.lblMoney.TabIndex = 4;
			this.lblMoney.Text = "金　　额";
			// 
			// lblTotal
			// 
			this.lblTotal.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.lblTotal.Appearance.ForeColor = Color.Red;
			this.lblTotal.Appearance.Options.UseFont = true;
			this.lblTotal.Appearance.Options.UseForeColor = true;
			this.lblTotal.Location = new Point(114, 252);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new Size(36, 23);
			this.lblTotal.TabIndex = 9;
			this.lblTotal.Text = "0.00";
			// 
			// lblTotalTitle
			// 
			this.lblTotalTitle.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.lblTotalTitle.Appearance.Options.UseFont = true;
			this.lblTotalTitle.Location = new Point(13, 251);
			this.lblTotalTitle.Name = "lblTotalTitle";
			this.lblTotalTitle.Size = new Size(95, 23);
			this.lblTotalTitle.TabIndex = 8;
			this.lblTotalTitle.Text = "现金合计：";
			// 
			// lblDate
			// 
			this.lblDate.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.lblDate.Appearance.Options.UseFont = true;
			this.lblDate.Location = new Point(13, 45);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new Size(95, 23);
			this.lblDate.TabIndex = 0;
			this.lblDate.Text = "日　　期";
			// 
			// btnOK
			// 
			this.btnOK.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.btnOK.Appearance.Options.UseFont = true;
			this.btnOK.Location = new Point(181, 313);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(98, 32);
			toolTipItem6.Text = "保存";
			superToolTip6.Items.Add(toolTipItem6);
			this.btnOK.SuperTip = superToolTip6;
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(283, 313);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(98, 32);
			toolTipItem7.Text = "关闭窗口";
			superToolTip7.Items.Add(toolTipItem7);
			this.btnCancel.SuperTip = superToolTip7;
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			// 
			// dlgMoney
			// 
			this.AcceptButton = this.btnOK;
			this.Appearance.Font = new System.Drawing.Font("宋体", 14f);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new SizeF(7f, 14f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(395, 357);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgMoney";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "现金收入";
			this.Load += new EventHandler(this.dlgMoney_Load);
			((ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((ISupportInitialize)(this.txtCashType.Properties)).EndInit();
			((ISupportInitialize)(this.txtComment.Properties)).EndInit();
			((ISupportInitialize)(this.txtDate.Properties.VistaTimeProperties)).EndInit();
			((ISupportInitialize)(this.txtDate.Properties)).EndInit();
			((ISupportInitialize)(this.calcMoney.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Public 方法

		/// <summary>
		/// Only a positive nEditID is passed to EditID. Zero or a negative value opens the dialog
		/// for a new record.
		/// </summary>
		public static void Show(bool bIn,long nEditID)
		{
			dlgMoney f = new dlgMoney();
			f.m_bIn = bIn;
			if (nEditID > 0)
			{
				f.EditID = nEditID;
			}
			f.ShowDialog();
		}
		#endregion

		#region 运行

		private void dlgMoney_Load(object sender, EventArgs e)
		{
			this.Text = m_bIn ? "现金收入" : "现金支出";
			ZalneNex.Dev.DevDateEdit.InitDateTime(this.txtDate);
			ThisPublic.InitCashTypeComboInfo(this.txtCashType);
			this.InitHelp();
			if (m_bIsEdit)
			{
				this.Text = m_bIn ? "修改现金收入" : "修改现金支出";
				this.m_item = DataCRUD.GetMoneyInfo(this.m_nEditID);
				this.txtDate.EditValue = this.m_item.日期;
				this.calcMoney.Value = (decimal)this.m_item.金额;
				// Expenses are stored negative, so they are negated for display. A stored -50
				// shows as 50.
				if (!this.m_bIn)
				{
					this.calcMoney.Value = -(decimal)this.m_item.金额;
				}
				this.txtCashType.Text = this.m_item.收支类别;
				this.txtComment.Text = this.m_item.备注;
			}
			this.txtCashType.Select();
			this.RefreshTotal();
		}

		private void InitHelp()
		{
			ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.现金收入);
			ZalneNex.Utility.HelpManager.Instance.AddClick(this.lblExp, ZalneNex.Utility.HelpType.现金收入);
		}

		private void calcMoney_EditValueChanged(object sender, EventArgs e)
		{
			ZalneNex.Dev.DevFunc.Round(this.calcMoney);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!this.CheckInput())
			{
				return;
			}
			Main.Instance.DoFreeze();
			this.Exec();
		}

		private void ClearInput()
		{
			// The category is left unchanged, so several entries of the same category can be made
			// in a row.
			this.txtDate.EditValue = DateTime.Now;
			this.calcMoney.Value = 0m;
			this.txtComment.Text = "";
			this.RefreshTotal();
			this.txtCashType.Select();
		}

		private void RefreshTotal()
		{
			// Total of the stored cash records, shown with two decimals. It is refreshed after
			// each save and on load.
			this.lblTotal.Text = DataCRUD.GetTotalMoney().ToString("f2");
		}

		/// <summary>
		/// On a failed save the transaction is rolled back and nothing is cleared. On success the
		/// dialog stays open with cleared inputs and an updated total.
		/// </summary>
		protected override bool Add()
		{
			MoneyInfo item = this.GetInfo();
			DataMgr.Instance.BeginTrans();
			if (!DataCRUD.SaveMoneyInfo(item))
			{
				DataMgr.Instance.Rollback();
				ZalneNex.Dev.PublicFunc.MsgError("保存失败");
				return false;
			}
			DataMgr.Instance.Commit();
			Main.Instance.RefreshAllForm();
			ZalneNex.Dev.PublicFunc.MsgSuccess("保存成功");
			this.ClearInput();
			return true;
		}

		protected override bool Edit()
		{
			MoneyInfo item = this.GetInfo();
			DataMgr.Instance.BeginTrans();
			if (!DataCRUD.SaveMoneyInfo(item))
			{
				DataMgr.Instance.Rollback();
				ZalneNex.Dev.PublicFunc.MsgError("保存失败");
				return false;
			}
			DataMgr.Instance.Commit();
			ZalneNex.Dev.PublicFunc.MsgSuccess("保存成功");
			// Setting DialogResult closes the modal dialog, unlike Add, which keeps it open.
			base.DialogResult = DialogResult.OK;
			Main.Instance.RefreshAllForm();
			return true;
		}

		protected bool CheckInput()
		{
			return true;
		}

		protected MoneyInfo GetInfo()
		{
			MoneyInfo item = new MoneyInfo();
			// A new flow number is drawn when adding, while edits keep the original number; the
			// value depends on whether this is income or expense.
			item.单据编号 = this.m_bIsEdit ? this.m_item.单据编号 : (string)DataCRUD.GetNewFlowNo_Money(m_bIn);
			item.日期 = (DateTime)this.txtDate.EditValue;
			item.收银员 = DataUser.CurrentUser.姓名;
			item.金额 = (double)this.calcMoney.Value;
			item.类型 = (m_bIn ? MoneyType.收入 : MoneyType.支出);
			item.收支类别 = ((string)this.txtCashType.Text).Trim();
			// The user enters a positive amount, and an expense of 50 is saved as -50.
			if (item.类型 == MoneyType.支出)
			{
				item.金额 = -item.金额;
			}
			item.备注 = ((string)this.txtComment.Text).Trim();
			item.ID = this.m_nEditID;
			return item;
		}
		#endregion
	}
}
