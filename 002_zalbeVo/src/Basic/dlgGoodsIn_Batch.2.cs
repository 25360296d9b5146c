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
            DataRow dr = i5x7XSt5VV.GetFocusedDataRow();
            if (dr == null) return;
            d6v7LuBrQr.Text = dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30706)] as string;
            tuT7Ivxa9f.Text = dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)] as string;
            mjN7c7e2PY.EditValue = (long)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514)];
            qbr7TFOHJw.Text = dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4344)] as string;
            IsAy69r8GW.Text = dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30714)] as string;
            gng7sh6TqK.Text = dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30722)] as string;
            // NullToDefault turns a DBNull cell into 0 so the cast to double does not throw.
            // Columns read without it must never be null.
            zkk7MWw31J.Value = Convert.ToDecimal((double)NullToDefault(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30532)], 0d));
            KNj7Qt5aM4.Value = Convert.ToDecimal((double)NullToDefault(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30540)], 0d));
            mmq7mMKbjZ.Value = Convert.ToDecimal((double)NullToDefault(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30550)], 0d));
            BCQ7jBckD6.Value = Convert.ToDecimal((double)NullToDefault(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(8900)], 0d));
            // Flags are stored as 1 or 0. Any value above zero counts as checked.
            qqmyBpKDec.Checked = (long)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30746)] > 0L;
            N3fyJJwhCg.EditValue = (DateTime)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30760)];
            W7NyT3f9lN.Value = Convert.ToDecimal((long)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30772)]);
            EOwyqydqZc.EditValue = (DateTime)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30782)];
            csky3oZQoj.Text = dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30794)] as string;
            dyVyQ9ugOl.Checked = (long)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30806)] > 0L;
            CQpyM7VdRH.Value = Convert.ToDecimal((double)NullToDefault(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30822)], 0d));
            fhZy1jtb6O.Text = ((double)NullToDefault(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(53244)], 0d)).ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19244));
        }

        /// <summary>
        /// 提交-保存
        /// </summary>
        void xxbtnOk_Click(object sender, EventArgs e)
        {
            #region 输入检查

            if (string.IsNullOrEmpty(tuT7Ivxa9f.Text))
            {
                XtraMessageBox.Show(tuT7Ivxa9f, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19102));
                return;
            }
            if (string.IsNullOrEmpty(mjN7c7e2PY.Text))
            {
                XtraMessageBox.Show(mjN7c7e2PY, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(109368));
                return;
            }
            // The editor can show text while EditValue is still null, and the cast to long on save
            // would then fail.
            if (mjN7c7e2PY.EditValue == null)
            {
                XtraMessageBox.Show(mjN7c7e2PY, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(109368));
                return;
            }
            #endregion

            string batchCode = tuT7Ivxa9f.Text.Trim();
            long goodsId = (long)mjN7c7e2PY.EditValue;
            DataTable dt = P5q7dVw8ly.DataSource as DataTable;

            // Rows are matched by goods id, not by batch code, so the list holds at most one row
            // per product. Saving a product already in the list overwrites that row, even when a
            // different batch code was entered.
            DataRow found = null;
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

            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30706)] = d6v7LuBrQr.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)] = tuT7Ivxa9f.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514)] = (long)mjN7c7e2PY.EditValue;
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4336)] = mjN7c7e2PY.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4344)] = qbr7TFOHJw.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30714)] = IsAy69r8GW.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30722)] = gng7sh6TqK.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30730)] = V3Ny7vAuAR.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30532)] = Convert.ToDouble(zkk7MWw31J.Value);
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30540)] = Convert.ToDouble(KNj7Qt5aM4.Value);
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30550)] = Convert.ToDouble(mmq7mMKbjZ.Value);
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(8900)] = Convert.ToDouble(BCQ7jBckD6.Value);
            // The line amount is the first price field times the fourth, rounded to a whole
            // number. Math.Round on a decimal rounds halves to the even number, so 12.5 × 3 = 37.5
            // gives 38, and 2.5 × 1 = 2.5 gives 2.
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30738)] = Convert.ToDouble(Math.Round(zkk7MWw31J.Value * BCQ7jBckD6.Value));
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30746)] = qqmyBpKDec.Checked ? 1 : 0;
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30760)] = N3fyJJwhCg.DateTime;
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30772)] = Convert.ToInt32(W7NyT3f9lN.Value);
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30782)] = EOwyqydqZc.DateTime;
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30794)] = csky3oZQoj.Text.Trim();
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30806)] = dyVyQ9ugOl.Checked ? 1 : 0;
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30822)] = Convert.ToInt32(CQpyM7VdRH.Value);
            dre[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(53244)] = Convert.ToDouble(fhZy1jtb6O.Text.Trim());

            // A row from NewRow is not in the table until it is added. A matched row is already
            // there and must not be added a second time.
            if (dre != found)
            {
                dt.Rows.Add(dre);
            }
            // The total is rebuilt from every row after the add, so a new row is counted and an
            // overwritten row is not counted twice.
            SumAmount(dt);
            // The grid moves to the first row whose batch code equals the trimmed input. If no row
            // has that code, LocateByValue returns an invalid handle.
            i5x7XSt5VV.FocusedRowHandle = i5x7XSt5VV.LocateByValue(0, i5x7XSt5VV.Columns[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)], batchCode);
            // Lets the grid finish the focus change before the cursor returns to the batch code
            // box for the next entry.
            Application.DoEvents();
            tuT7Ivxa9f.Focus();
        }

        /// <summary>
        /// 合计金额
        /// </summary>
        void SumAmount(DataTable dt)
        {
            // With no rows the total stays 0.
            double total = 0d;
            foreach (DataRow row in dt.Rows)
            {
                total += (double)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30738)];
            }
            hHn74YiP4t.Value = Convert.ToDecimal(total);
        }

        void dateExp_EditValueChanged(object sender, EventArgs e)
        {
            xoeskgOOZU();
        }

        void chkSimpleMode_CheckedChanged(object sender, EventArgs e)
        {
            SetSimpleMode();
        }

        /// <summary>
        /// 简单模式
        /// </summary>
        void SetSimpleMode()
        {
            // These three editors can only be edited while the box is checked. Otherwise they are
            // read-only.
            N3fyJJwhCg.Properties.ReadOnly = !qqmyBpKDec.Checked;
            W7NyT3f9lN.Properties.ReadOnly = !qqmyBpKDec.Checked;
            EOwyqydqZc.Properties.ReadOnly = !qqmyBpKDec.Checked;
        }

        /// <summary>
        /// 按保质期天数计算有效期
        /// </summary>
        void shelfLifeDays_EditValueChanged(object sender, EventArgs e)
        {
            // Negative day counts are clamped to 0. Setting Value raises this handler again, which
            // then runs with 0.
            if (W7NyT3f9lN.Value < 0m)
            {
                W7NyT3f9lN.Value = 0m;
            }
            // Expiry is the production date's midnight plus the shelf-life days. For example,
            // production at 10:30 on day D with 30 days gives midnight on day D+30. The production
            // editor must hold a DateTime, or the cast throws.
            EOwyqydqZc.EditValue = ((DateTime)N3fyJJwhCg.EditValue).Date.AddDays(Convert.ToDouble(W7NyT3f9lN.Value));
        }

        static object NullToDefault(object value, object defaultValue)
        {
            // Treats both null and DBNull as missing, because DataRow cells use DBNull for empty
            // values.
            return value == null || value is DBNull ? defaultValue : value;
        }
    }
}
