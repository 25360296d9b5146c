/*
 * Shows a shift-settlement dialog that totals goods-in, goods-out and sales over a start–end time
 * window and displays the totals. Show creates the dialog and, for a positive ID, switches it to
 * edit mode before showing it modally. On load, the window runs by default from the last off-duty
 * time to now. In edit mode a stored settlement is loaded instead, and both OK and query are
 * disabled, so the record can only be viewed. GetInfo rebuilds m_info from three aggregate queries
 * plus the header fields and pushes it to the controls through SetInfoToUI.
 */
namespace zalbeVo.Basic
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using DevExpress.Data;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.Utils;
	using zalbeVo.Data;
	using zalbeVo.Data.Model;
	using zalbeVo.Temp;
	using ZalneNex.Db;
	using ZalneNex.Print;
	using ZalneNex.Utility;
	using ZalneNex;

	/// <summary>
	/// 交班结算对话框
	/// </summary>
	public partial class dlgSettlement : dlgBaseAddEdit
	{
		/// <summary>
		/// Holds the settlement being shown: GetInfo builds it from scratch, or in edit mode it is
		/// loaded through GetSettlementInfo.
		/// </summary>
		private SettlementInfo m_info;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit textEdit3;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.TextEdit textEdit4;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit textEdit5;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit textEdit6;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit textEdit7;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.TextEdit textEdit8;
		private DevExpress.XtraEditors.TextEdit textEdit9;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.TextEdit textEdit10;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.TextEdit textEdit11;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit textEdit12;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.TextEdit textEdit13;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.MemoEdit memoRemark;
		private DevExpress.XtraEditors.DateEdit dateEnd;
		private DevExpress.XtraEditors.DateEdit dateStart;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.SimpleButton btnQuery;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		private DevExpress.XtraEditors.LabelControl lblCashier;
		private DevExpress.XtraEditors.TextEdit textEdit14;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.TextEdit textEdit15;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.TextEdit textEdit16;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.TextEdit textEdit17;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.TextEdit textEdit18;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.TextEdit textEdit19;
		private DevExpress.XtraEditors.LabelControl labelControl23;

		/// <summary>
		/// Zero or a negative ID opens a blank dialog for a new settlement; a positive ID opens the
		/// stored one with OK and query disabled. The call blocks until the dialog closes.
		/// </summary>
		public static void Show( long nID )
		{
			dlgSettlement dlg;

			dlg = new dlgSettlement();
			if (nID > 0)
				dlg.SetEditID( nID );

			dlg.ShowDialog();
		}

		private void dlgSettlement_Load(object sender, System.EventArgs e)
		{
			UiUtil.InitDateTimeEdit( dateStart );
			LoadStyles();
			// The start time defaults to the closing time of the last settlement.
			dateStart.DateTime = GetLastOffDutyTime();
			// The end time defaults to the current moment, so a new settlement covers everything
			// since the last off-duty time.
			UiUtil.InitDateTimeEditToNow( dateEnd );
			lblCashier.Text = zalbeVo.Data.DataUser.CurrentUser.姓名;

			// In edit mode the cashier name, both times and the remark set above are overwritten
			// with the stored values.
			if (m_bIsEdit)
			{
				// The totals shown here come from the stored record, not from fresh queries over
				// the date range.
				m_info = (SettlementInfo)GetSettlementInfo( m_nEditID );
				lblCashier.Text = m_info.收银员;
				dateStart.SetDateTime( m_info.上班时间 );
				dateEnd.SetDateTime( m_info.下班时间 );
				memoRemark.Text = m_info.备注;
				SetInfoToUI();
				// With OK and query disabled, the displayed record cannot be recomputed or
				// confirmed again from this dialog.
				btnOk.Enabled = false;
				btnQuery.Enabled = false;
			}
		}

		private void LoadStyles()
		{
			// The form and its help button are bound to the same help topic.
			HelpManager.Instance.SetFormHelp( this, HelpType.交班结算 );
			HelpManager.Instance.SetHelpButton( btnHelp, HelpType.交班结算 );
		}

		/// <summary>
		/// Recomputes the settlement for the current date range in three sections: goods-in,
		/// goods-out and sales. Each section is filled only if its query returns a row; otherwise
		/// its fields keep their defaults from the new SettlementInfo.
		/// </summary>
		protected void GetInfo()
		{
			string sql;
			System.DateTime t1,t2;
			System.Data.DataTable dt;

			// A fresh object keeps totals from an earlier query out of sections whose query
			// returns no row this time.
			m_info = new SettlementInfo();

			t1 = dateStart.GetDateTime();
			t2 = dateEnd.GetDateTime();

			// The start and end times go to each query as its parameters @t1 and @t2 (goods-in bills
			// carry only their day, so they are compared by day).
			sql =  string.Format( "select sum(数量) as 数量, sum(商品金额) as 货款, sum(优惠金额) as 优惠, sum(付款) as 已付, sum(尚欠) as 欠款 from Goods_In where 单据类型 >= 0 and date(日期) >= date(@t1) and date(日期) <= date(@t2)", t1.ToString("yyyy-MM-dd HH:mm:ss"),t2.ToString("yyyy-MM-dd HH:mm:ss"),
				zalbeVo.Data.SysCfg.m_bSettleOnlySeller? ("JxcOraOrSqlite"+"Or"+zalbeVo.Data.DataUser.CurrentUser.姓名.Replace("'", "''")) : "" );
			// Only goods-in bills with a type of 0 or above are summed.
			dt = GetTableFromSql( sql, t1, t2 );
			if ( dt.Rows.Count >0 )
			{
				m_info.入库_商品数量 =ZalneNex.Utility.UiUtil.GetDouble( 
					dt.Rows[0],"数量");
				m_info.入库_商品金额 =ZalneNex.Utility.UiUtil.GetDouble( 
					dt.Rows[0],"货款");
				m_info.入库_优惠金额 =ZalneNex.Utility.UiUtil.GetDouble( 
					dt.Rows[0],"优惠");
				m_info.入库_应付金额 =ZalneNex.Utility.UiUtil.GetDouble( 
					dt.Rows[0],"货款");
				m_info.入库_实付金额 =ZalneNex.Utility.UiUtil.GetDouble( 
					dt.Rows[0],"已付");
				m_info.入库_尚欠金额 =ZalneNex.Utility.UiUtil.GetDouble( 
					dt.Rows[0],"欠款");
			}

			// Goods-out compares full timestamps, not days. For example, a bill at 09:30 on the
			// start day is left out when the shift starts at 10:00, whereas a goods-in bill at
			// that time would still be counted.
			sql =  string.Format( "select sum(数量) as 数量, sum(金额) as 货款, sum(付款) as 已付, sum(尚欠) as 欠款 from GoodsOut where 日期 >= @t1 and 日期 <= @t2", t1.ToString("yyyy-MM-dd HH:mm:ss"),t2.ToString("yyyy-MM-dd HH:mm:ss"),
				zalbeVo.Data.SysCfg.m_bSettleOnlySeller? ("JxcOraOrSqlite"+"Or"+zalbeVo.Data.DataUser.CurrentUser.姓名.Replace("'", "''")) : "" );
			dt = GetTableFromSql( sql, t1, t2 );
			if ( dt.Rows.Count >0 )
			{
				m_info.出库_商品数量 = ZalneNex.Utility.UiUtil.GetDouble( 
					dt.Rows[0],"数量");
				m_info.出库_商品金额 = ZalneNex.Utility.UiUtil.GetDouble( 
					dt.Rows[0],"货款");
				m_info.出库_应收金额 = ZalneNex.Utility.UiUtil.GetDouble( 
					dt.Rows[0],"货款");
				m_info.出库_实收金额 = ZalneNex.Utility.UiUtil.GetDouble( 
					dt.Rows[0],"已付");
				m_info.出库_尚欠金额 = ZalneNex.Utility.UiUtil.GetDouble( 
					dt.Rows[0],"欠款");
			}

			// count(*) gives the number of sales receipts in the window and is read with GetLong;
			// the sums are read with GetDouble.
			sql =  string.Format( "select count(*) as 小票, sum(数量) as 数量, sum(销售额) as 货款, sum(优惠额) as 优惠, sum(应收额) as 金额, sum(收款额) as 已付, sum(尚欠额) as 欠款 from SaleInfo where 日期 >= @t1 and 日期 <= @t2", t1.ToString("yyyy-MM-dd HH:mm:ss"),t2.ToString("yyyy-MM-dd HH:mm:ss"),
				zalbeVo.Data.SysCfg.m_bSettleOnlySeller? ("JxcOraOrSqlite"+"Or"+zalbeVo.Data.DataUser.CurrentUser.姓名.Replace("'", "''")) : "" );
			dt = GetTableFromSql( sql, t1, t2 );
			if (dt.Rows.Count > 0)
			{
				m_info.销售_小票数量 = UiUtil.GetLong(dt.Rows[0], "小票");
				m_info.销售_商品数量 = UiUtil.GetDouble(dt.Rows[0], "数量");
				m_info.销售_零售金额 = UiUtil.GetDouble(dt.Rows[0], "货款");
				m_info.销售_优惠金额 = UiUtil.GetDouble(dt.Rows[0], "优惠");
				m_info.销售_应收金额 = UiUtil.GetDouble(dt.Rows[0], "金额");
				m_info.销售_实收金额 = UiUtil.GetDouble(dt.Rows[0], "已付");
				m_info.销售_尚欠金额 = UiUtil.GetDouble(dt.Rows[0], "欠款");
			}

			// The header fields are set after the queries. The times are read again from the same
			// date editors, so they match the window the queries used, and the remark is stored
			// trimmed.
			m_info.时间 = DateTime.Now;
			m_info.收银员 = zalbeVo.Data.DataUser.CurrentUser.姓名;
			m_info.上班时间 = dateStart.GetDateTime();
			m_info.下班时间 = dateEnd.GetDateTime();
			m_info.备注 = UiUtil.GetTrimedText( memoRemark );

			// This pushes the rebuilt totals to the controls, the same path Load uses for a stored
			// record.
			SetInfoToUI();
		}
	}
}
