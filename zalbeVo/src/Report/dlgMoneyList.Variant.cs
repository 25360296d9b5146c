/*
 * Lists cash-flow entries in a grid. The load handler labels the form and registers help and
 * tooltips. GetData builds SQL from the date range, entry type, an optional remark and the chosen
 * ledger, binds the result to the grid, then calls GuiDisplaySum. Print and Export pass the grid
 * and the help button's tooltip text to shared routines.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;

using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Interface;
using ZalneNex.Utility;
using ZalneNex;

using zalbeVo.Data;

namespace zalbeVo.Report
{
    /*
     * 现金流水
    */
    //查询(备注)(出入方向) 有过滤
    public partial class dlgMoneyList : XtraForm, IRefresh, IPrint, IExport
    {
        private void dlgMoneyList_Load(object sender, EventArgs e)
        {
            // The form's caption and Name both become the full type name.
            this.Text = this.Name = this.GetType().FullName;
            Mgr.AddClick(simpleButton3, HelpType.现金流水查询);
            TipManager.SetTipInfo(sbHelp);

            // Shows the current filter choices on the help button.
            this.sbHelp.Text = String.Format("{0}, {1}, {2}, {3}",
               dtStartDate.FormatBetweenDate(dtEndDate), ckbRemark.Text, cbOpType.Text,
               comboBoxEdit2.Text);
            toolTip1.SetToolTip(ckbRemark, "备注");
            toolTip1.SetToolTip(cbOpType, "入帐类型");
            toolTip1.SetToolTip(comboBoxEdit2, "按账本");
        }

        //查询(备注)(进出方向)
        private void GetData()
        {
            // Same summary as on load, but the ledger part is prefixed with the combo's tooltip
            // text.
            sbHelp.Text = String.Format("{0}, {1}, {2}, {3}",
                dtStartDate.FormatBetweenDate(dtEndDate), ckbRemark.Text, cbOpType.Text,
                toolTip1.GetToolTip(comboBoxEdit2) + "-" + comboBoxEdit2.Text);

            string sql;
            // The template takes start date, end date and the entry-type value as placeholders 0
            // to 2; later conditions are appended with a leading "and".
            sql = string.Format(SQLList.ssss2,
                    dtStartDate.DateFormat(),
                    dtEndDate.DateFormat(),
                    (string)cbOpType.EditValue);

            // Applies only when the box is checked and the trimmed text is non-empty; quotes are
            // doubled, so O'Neil becomes O''Neil.
            if (ckbRemark.Checked && tbRemark.EditValue.ToString().Trim() != "")
                sql += string.Format(" and 备注 like '%{0}%' ", tbRemark.EditValue.ToString().Trim().Replace("'", "''"));

            // "全部" adds no ledger condition; a chosen ledger matches expense rows by outgoing
            // ledger id and income rows by incoming id.
            if (comboBoxEdit2.Text != "全部")
            {
                if (comboBoxEdit2.Text == "(无)")
                    sql += " and ((出帐账本id == 号码无 and 类别 like '%支出') or 类别 != '支出') ";
                else
                    sql += " and ((出帐账本id = " + (long)comboBoxEdit2.EditValue + " and 类别 = '支出'" +
                        ") or (入帐账本id = " + (long)comboBoxEdit2.EditValue + " and 类别 = '收入' " +
                        ")) ";
            }

            // Each query replaces the grid's previous table.
            gridControl1.DataSource = DataMgr.Instance.db.ExecuteForTable(sql);
            GuiDisplaySum();
        }

        //print
        public void Print()
        {
            ThisPublic.Print(gridControl1, toolTip1.GetToolTip(this.sbHelp));
        }

        //导出 Excel
        public void Export()
        {
            ThisPublic.Export(gridControl1, toolTip1.GetToolTip(this.sbHelp));
        }
        
        /*
         * 流水进出求和
        */
        private void GuiDisplaySum()
        {
            {
                DataTable dt = (DataTable)gridControl1.DataSource;
                // Stops when no table is bound yet.
                if (dt == null) return;
                dt.DefaultView.RowFilter = "类别 = '收入'";
                dt.DefaultView.RowFilter = null;

                dt.DefaultView.RowFilter = "类别 = '支出'";
                dt.DefaultView.RowFilter = null;
            }
        }
    }
}
