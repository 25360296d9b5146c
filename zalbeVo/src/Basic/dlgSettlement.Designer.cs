namespace zalbeVo.Basic
{
	using System;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using zalbeVo.Data.Model;

	/// <summary>
	/// Designer part of dlgSettlement: the fields InitializeComponent (dlgSettlement.Layout.cs) creates, the
	/// constructor that calls it, and the names dlgSettlement.cs uses for the same controls.
	/// </summary>
	public partial class dlgSettlement
	{
		public dlgSettlement()
		{
			InitializeComponent();
			// dlgSettlement.cs names the same controls otherwise.
			dateStart = dateEdit1;
			dateEnd = dateEdit2;
			memoRemark = txtMemo;
			lblCashier = lblInfoValue;
			btnQuery = simpleButton1;
			btnHelp = simpleButton2;
		}

		private DevExpress.XtraEditors.TextEdit txtPassword;
		private DevExpress.XtraEditors.LabelControl lblPassword;
		private DevExpress.XtraEditors.SimpleButton btnPrint;
		private DevExpress.XtraEditors.GroupControl grpA;
		private DevExpress.XtraEditors.TextEdit txtA6;
		private DevExpress.XtraEditors.LabelControl lblA6;
		private DevExpress.XtraEditors.TextEdit txtA5;
		private DevExpress.XtraEditors.LabelControl lblA5;
		private DevExpress.XtraEditors.TextEdit txtA3;
		private DevExpress.XtraEditors.LabelControl lblA3;
		private DevExpress.XtraEditors.TextEdit txtA4;
		private DevExpress.XtraEditors.LabelControl lblA4;
		private DevExpress.XtraEditors.TextEdit txtA2;
		private DevExpress.XtraEditors.LabelControl lblA2;
		private DevExpress.XtraEditors.TextEdit txtA1;
		private DevExpress.XtraEditors.LabelControl lblA1;
		private DevExpress.XtraEditors.TextEdit txtB5;
		private DevExpress.XtraEditors.LabelControl lblB5;
		private DevExpress.XtraEditors.GroupControl grpB;
		private DevExpress.XtraEditors.TextEdit txtB4;
		private DevExpress.XtraEditors.LabelControl lblB4;
		private DevExpress.XtraEditors.TextEdit txtB2;
		private DevExpress.XtraEditors.LabelControl lblB2;
		private DevExpress.XtraEditors.TextEdit txtB3;
		private DevExpress.XtraEditors.LabelControl lblB3;
		private DevExpress.XtraEditors.TextEdit txtB1;
		private DevExpress.XtraEditors.LabelControl lblB1;
		private DevExpress.XtraEditors.GroupControl grpC;
		private DevExpress.XtraEditors.TextEdit txtC6;
		private DevExpress.XtraEditors.TextEdit txtC4;
		private DevExpress.XtraEditors.LabelControl lblC6;
		private DevExpress.XtraEditors.LabelControl lblC4;
		private DevExpress.XtraEditors.TextEdit txtC2;
		private DevExpress.XtraEditors.LabelControl lblC2;
		private DevExpress.XtraEditors.TextEdit txtC7;
		private DevExpress.XtraEditors.LabelControl lblC7;
		private DevExpress.XtraEditors.TextEdit txtC5;
		private DevExpress.XtraEditors.LabelControl lblC5;
		private DevExpress.XtraEditors.TextEdit txtC3;
		private DevExpress.XtraEditors.LabelControl lblC3;
		private DevExpress.XtraEditors.TextEdit txtC1;
		private DevExpress.XtraEditors.LabelControl lblC1;
		private DevExpress.XtraEditors.MemoEdit txtMemo;
		private DevExpress.XtraEditors.DateEdit dateEdit2;
		private DevExpress.XtraEditors.DateEdit dateEdit1;
		private DevExpress.XtraEditors.LabelControl lblMemo;
		private DevExpress.XtraEditors.LabelControl lblDate2;
		private DevExpress.XtraEditors.LabelControl lblDate1;
		private DevExpress.XtraEditors.LabelControl lblInfo;
		private DevExpress.XtraEditors.SimpleButton btnExport;
		private DevExpress.XtraEditors.LabelControl lblInfoValue;

		// Print button: the ticket of the saved settlement.
		private void btnPrint_Click(object sender, EventArgs e)
		{
			if (this.m_info == null || this.m_info.ID <= 0)
			{
				MessageBox.Show("请先保存交接班信息");
				return;
			}
			PrintSettlement(this.m_info.ID);
		}

		// The totals queries take the shift's start and end times as parameters.
		private static System.Data.DataTable GetTableFromSql(string sql, params object[] pars)
		{
			System.Data.SQLite.SQLiteCommand cmd = zalbeVo.Data.DataMgr.Instance.m_instanceConnection.CreateCommand();
			cmd.CommandText = sql;
			for (int i = 0; i < pars.Length; i++)
				cmd.Parameters.AddWithValue("@t" + (i + 1), pars[i]);
			System.Data.DataTable dt = new System.Data.DataTable();
			new System.Data.SQLite.SQLiteDataAdapter(cmd).Fill(dt);
			return dt;
		}
	}
}
