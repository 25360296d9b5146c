/*
 * Keeps a DataTable of lines, bound to dgvList, in step with a set of editors. Focusing a grid row
 * copies its cells into the editors. The add button checks the input, writes the editors into the
 * row with the same goods id (or a new row), re-totals all amounts into txtSPJE and then refocuses
 * the row with the entered batch code. The chkBZQ checkbox sets whether the three shelf-life
 * editors are read-only, and a change to the day count recomputes deDQRQ from deSCRQ.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace zalbeVo.Basic
{
    /// <summary>
    /// 入库-批次
    /// </summary>
    public partial class dlgGoodsIn_Batch : zalbeVo.Temp.dlgBaseAddEdit
    {

        /// <summary>
        /// 选中变化触发的操作
        /// </summary>
        void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetFocusedDataRow yields null when no data row is focused, for example on an empty
            // grid; the early return then leaves the editors as they were.
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null) return;
            txtLB.Text = dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30706)] as string;
            txtBH.Text = dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)] as string;
            // Plain casts to long and DateTime throw InvalidCastException on a DBNull cell. Only
            // the double columns go through NullToDefault.
            m_lueGoods.EditValue = (long)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514)];
            txtHH.Text = dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4344)] as string;
            txtDW.Text = dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30714)] as string;
            txtGG.Text = dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30722)] as string;
            // NullToDefault swaps DBNull for 0d so the unboxing cast to double succeeds; a cell of
            // any other boxed type would still fail the cast.
            txtJJ.Value = Convert.ToDecimal((double)NullToDefault(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30532)], 0d));
            txtLSJ.Value = Convert.ToDecimal((double)NullToDefault(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30540)], 0d));
            txtPFJ.Value = Convert.ToDecimal((double)NullToDefault(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30550)], 0d));
            txtSL.Value = Convert.ToDecimal((double)NullToDefault(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(8900)], 0d));
            // The flag is stored as a long, and any value above zero ticks the box.
            chkBZQ.Checked = (long)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30746)] > 0L;
            deSCRQ.EditValue = (DateTime)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30760)];
            txtBZQ.Value = Convert.ToDecimal((long)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30772)]);
            deDQRQ.EditValue = (DateTime)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30782)];
            txtSCPH.Text = dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30794)] as string;
            chkKCBJ.Checked = (long)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30806)] > 0L;
            txtKCBJ.Value = Convert.ToDecimal((double)NullToDefault(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30822)], 0d));
            lblKCSL.Text = ((double)NullToDefault(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(53244)], 0d)).ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19244));
        }

        /// <summary>
        /// 提交-保存
        /// </summary>
        void btnAddLine_Click(object sender, EventArgs e)
        {
            #region 输入检查

            // The checks run in order. The first failure shows a message anchored to its control
            // and returns before anything is written.
            if (string.IsNullOrEmpty(txtBH.Text))
            {
                XtraMessageBox.Show(txtBH, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19102));
                return;
            }
            if (string.IsNullOrEmpty(m_lueGoods.Text))
            {
                XtraMessageBox.Show(m_lueGoods, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(109368));
                return;
            }
            // A non-empty Text does not prove that EditValue is set, and the cast to long below
            // needs it to be set.
            if (m_lueGoods.EditValue == null)
            {
                XtraMessageBox.Show(m_lueGoods, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(109368));
                return;
            }
            #endregion

            string batchCode = txtBH.Text.Trim();
            long goodsId = (long)m_lueGoods.EditValue;
            DataTable dt = dgvList.DataSource as DataTable;

            DataRow found = null;
            // Rows are matched by goods id only, not by batch code. Adding goods 5 twice with
            // different codes leaves one row that holds the second code.
            foreach (DataRow row in dt.Rows)
            {
                if ((long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514)] != goodsId) continue;
                found = row;
                break;
            }

            DataRow dre;
            if (found == null)
                dre = dt.NewRow();
            else
                dre = found;

            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30706)] = txtLB.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)] = txtBH.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514)] = (long)m_lueGoods.EditValue;
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4336)] = m_lueGoods.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4344)] = txtHH.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30714)] = txtDW.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30722)] = txtGG.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30730)] = txtPP.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30532)] = Convert.ToDouble(txtJJ.Value);
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30540)] = Convert.ToDouble(txtLSJ.Value);
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30550)] = Convert.ToDouble(txtPFJ.Value);
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(8900)] = Convert.ToDouble(txtSL.Value);
            // The amount is JJ times SL, rounded to a whole number with decimal banker's rounding:
            // 12.345 × 2 = 24.69 gives 25, and 2.5 gives 2.
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30738)] = Convert.ToDouble(Math.Round(txtJJ.Value * txtSL.Value));
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30746)] = chkBZQ.Checked ? 1 : 0;
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30760)] = deSCRQ.DateTime;
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30772)] = Convert.ToInt32(txtBZQ.Value);
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30782)] = deDQRQ.DateTime;
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30794)] = txtSCPH.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30806)] = chkKCBJ.Checked ? 1 : 0;
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30822)] = Convert.ToInt32(txtKCBJ.Value);
            // The stock figure is parsed back from the label text, so that text must parse as a
            // double in the current culture; an empty label throws FormatException.
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(53244)] = Convert.ToDouble(lblKCSL.Text.Trim());

            // A matched row was already edited in place; only a fresh NewRow has to be attached to
            // the table.
            if (dre != found)
            {
                dt.Rows.Add(dre);
            }
            SumAmount(dt);
            // The search starts at row handle 0 and finds the first row whose batch column equals
            // batchCode. Moving focus to it raises FocusedRowChanged, which reloads the editors
            // from that row.
            gridView1.FocusedRowHandle = gridView1.LocateByValue(0, gridView1.Columns[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)], batchCode);
            // Pending UI messages are processed before focus returns to txtBH for the next entry.
            Application.DoEvents();
            txtBH.Focus();
        }

        /// <summary>
        /// 合计金额
        /// </summary>
        void SumAmount(DataTable dt)
        {
            double total = 0d;
            foreach (DataRow row in dt.Rows)
            {
                // Every row must hold a non-null double amount or the cast throws. An empty table
                // gives a total of 0.
                total += (double)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30738)];
            }
            txtSPJE.Value = Convert.ToDecimal(total);
        }

        void m_deRQ_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the date re-runs ShowBillNo.
            ShowBillNo();
        }

        void chkBZQ_CheckedChanged(object sender, EventArgs e)
        {
            UpdateShelfLifeState();
        }

        /// <summary>
        /// 简单模式
        /// </summary>
        void UpdateShelfLifeState()
        {
            // Unchecking only locks the three editors; their values stay and are still saved by
            // btnAddLine_Click.
            deSCRQ.Properties.ReadOnly = !chkBZQ.Checked;
            txtBZQ.Properties.ReadOnly = !chkBZQ.Checked;
            deDQRQ.Properties.ReadOnly = !chkBZQ.Checked;
        }

        /// <summary>
        /// 按保质期天数计算有效期
        /// </summary>
        void shelfLifeDays_EditValueChanged(object sender, EventArgs e)
        {
            // A negative day count is reset to 0 before the end date is computed.
            if (txtBZQ.Value < 0m)
            {
                txtBZQ.Value = 0m;
            }
            // .Date drops the time of day, so a production date at 15:30 on day D with 30 days
            // gives midnight of D+30. A null deSCRQ.EditValue makes the cast throw.
            deDQRQ.EditValue = ((DateTime)deSCRQ.EditValue).Date.AddDays(Convert.ToDouble(txtBZQ.Value));
        }

        static object NullToDefault(object value, object defaultValue)
        {
            // Both a CLR null and DBNull.Value count as missing and get the default.
            return value == null || value is DBNull ? defaultValue : value;
        }
    }
}
