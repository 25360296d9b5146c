/*
 * A sales transaction list dialog that queries rows into the grid and then narrows them in memory.
 * The constructor sets up the date pickers and the period combo. Load fills the filter combos and
 * applies the column configuration, then sets flagPos and runs the first query. RefreshTheData
 * builds SQL with an optional date range, binds the resulting table, and calls Filter. Filter
 * turns the filter controls into a RowFilter on that table's DefaultView. flagPos makes both
 * methods do nothing until Load has finished.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Data;
using zalbeVo.Data;
using ZalneNex.Dev;
using ZalneNex;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Drawing;
using System.Data.SQLite;
using ZalneNex.Utility;
using ZalneNex.Interface;
namespace zalbeVo.Report
{
    public partial class dlgPosList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
/// <summary>
/// While this is false, RefreshTheData and Filter return at once. This keeps the handlers attached
/// in InitControls from querying before Load sets up the grid.
/// </summary>
bool flagPos=false;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public dlgPosList()
        {
InitializeComponent();
// This runs before Load, so any refresh triggered from inside it is ignored because flagPos is
// still false.
InitControls();
            }

[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void dlgPosList_Load(object sender,EventArgs e)
        {
            if (!StringPool.GetFlag(1220)) return;
            InitGridView(cktyView);
            cktyView.CustomDrawCell+=new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(cktyView_CustomDrawCell);
            InitOtherSaleTypeCombo(cmbOtherSaleType);
            InitOperatorCombo(cmbOperator);
            InitCustomerCombo(cmbCustomer, 0L);

            // Each PosType value is added checked, stored as its long value and shown by its enum
            // name, so every type is selected at first.
            PosType[] types = (PosType[])Enum.GetValues(typeof(PosType));
            foreach (PosType type in types)
                cmbPosType.Properties.Items.Add((long)type, type.ToString(), CheckState.Checked, true);

              DevExpress.XtraGrid.Columns.GridColumn[] cols = new DevExpress.XtraGrid.Columns.GridColumn[1];
              cols[0] = col售货小票号;
              ThisPublic.InitGoodsCountPattern(cols);
              InitPopMenu();

// The column is removed before the column configuration and the first query are applied, so later
// steps never see it.
if (HasPower(PowerType.其他功能_查看利润)==false) cktyView.Columns.Remove(col备注);

              InitGridColumnConfig(GetColumnConfig(), cktyView, mnuControl, this.Name);
              // This must come before RefreshTheData, or that call returns without loading
              // anything.
              flagPos = true;
              RefreshTheData(null, EventArgs.Empty);
              InitHelp();
            }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
void cktyView_CustomDrawCell(object sender,DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)   {
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
void InitHelp(){
AddHelp(GetHelpManager(), this, HelpType.销售统计);
cmbTime.Focus();
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

public void RefreshTheData(object sender, EventArgs e)
        {

string sql;

            DataTable rs;

            if (!flagPos) return;
            sql = StringPool.Get(129096).fmt();
            // The date condition is skipped only for the entry StringPool.Get(4452). That entry is
            // the last item added in InitControls, index 6, which SetDateRange also picks.
            if (cmbTime.Text != StringPool.Get(4452))
                sql += StringPool.Get(44436).fmt(FormatBetweenDateTime(dtpDate, dtpEndtime));
            sql += StringPool.Get(130022);
            rs = (DataTable)ExecuteForTable(GetDataMgr(), sql);
            ctrlGrid.DataSource = rs;
            // Filter must run after binding, because it sets RowFilter on the table just assigned
            // to DataSource.
            Filter();
    }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
protected  void Filter()
        {
            if (StringPool.GetFlag(1224)) return;
            if (!flagPos) return;

            string WhereSql = "";
            
            // Each non-empty control appends one fragment to the filter text.
            if ((cmbPosType.EditValue as string) != "") WhereSql += StringPool.Get(115868).fmt(cmbPosType.EditValue);
            if (cmbOtherSaleType.Text.Trim() != "") WhereSql += StringPool.Get(12902).fmt(cmbOtherSaleType.Text.Trim());
            if (cmbOperator.Text.Trim() != "")  WhereSql += StringPool.Get(130060).fmt(cmbOperator.Text.Trim());
            if (cmbCustomer.Text.Trim() != "") WhereSql += StringPool.Get(35366).fmt(cmbCustomer.Text.Trim());
            if (txtMemo.Text.Trim() != "") WhereSql += StringPool.Get(35104).fmt(txtMemo.Text.Trim());
            // A condition is added only when exactly one of the two boxes is checked. Both checked
            // or neither checked adds nothing.
            if (cbxShowTakeoutToSaleIn.Checked && !cbxShowZeroItem.Checked) WhereSql += StringPool.Get(130108).fmt();
            else if (!cbxShowTakeoutToSaleIn.Checked && cbxShowZeroItem.Checked) WhereSql += StringPool.Get(130132).fmt();
            if (cmbCustomer.Text.Trim() != "") WhereSql += StringPool.Get(35366).fmt(cmbCustomer.Text.Trim());
            if (txtCode.Text.Trim() != "") WhereSql += StringPool.Get(12948).fmt(txtCode.Text.Trim());
            // As many leading characters as StringPool.Get(12992) contains are removed from the
            // front of the combined text.
            if (WhereSql.Length>0)
                WhereSql=WhereSql.Remove(0, StringPool.Get(12992).Length);//去掉开头的连接词

            // If the expression fails, the error and the filter text are passed to
            // ShowExceptionErr instead of being thrown.
            try
            {(ctrlGrid.DataSource as DataTable).DefaultView.RowFilter = WhereSql;}
            catch (Exception ex){ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { WhereSql });}

        }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void InitControls(){
if (StringPool.GetFlag(1228)) return;

dtpDate.EditValue = DateTime.Now;
dtpEndtime.EditValue = DateTime.Now;
// Focusing either date picker reruns the whole query.
dtpDate.GotFocus += new EventHandler(this.RefreshTheData);
dtpEndtime.GotFocus += new EventHandler(this.RefreshTheData);

cmbTime.Properties.TextEditStyle=DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor; 
cmbTime.Properties.Items.Add(StringPool.Get(13004));
cmbTime.Properties.Items.Add(StringPool.Get(13012));
cmbTime.Properties.Items.Add(StringPool.Get(13024));
cmbTime.Properties.Items.Add(StringPool.Get(13032));
cmbTime.Properties.Items.Add(StringPool.Get(13040));
cmbTime.Properties.Items.Add(StringPool.Get(13048));
cmbTime.Properties.Items.Add(StringPool.Get(4452));
            cmbTime.SelectedIndexChanged += new EventHandler(cmbTime_SelectedIndexChanged);
// SelectedIndexChanged is attached just above, so setting index 1 here already raises it.
cmbTime.SelectedIndex = 1;
}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] void SetDateRange(DateTime beginDate, DateTime endDate)
        {
            // A MinValue begin date means no date range, so index 6 is selected. Otherwise index 0
            // is selected first and the dates are written afterwards, so the given range is what
            // remains.
            if (beginDate == DateTime.MinValue)
            {
                cmbTime.SelectedIndex = 6;
            }
            else
            {
                cmbTime.SelectedIndex = 0;
                dtpDate.EditValue = beginDate;
                dtpEndtime.EditValue = endDate;
            }

        }
    }
}
