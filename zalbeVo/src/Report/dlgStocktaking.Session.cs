/*
 * Runs a stocktaking session in this form. Starting a count zeroes the counted quantity of each
 * grid row that is currently visible. Importing adds quantities read by HidCollector to matching
 * rows. Pausing and finishing save the session object returned by GetInfo inside a SQLite
 * transaction. The m_status field controls each step: closing while a count is running offers to
 * pause, pause resumes a paused count, and finish switches to viewing. The query helpers format
 * startTime into SQL and run it on the shared Sqlite instance.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Hid;
using ZalneNex.Interface;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo.Report
{
    public partial class dlgStocktaking : XtraForm, IRefresh, IPrint, IExport
    {
        private void dlgStocktaking_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The nested ifs mean the prompt appears only when the user closes the form while a
            // count is running; answering yes runs the pause handler, which saves the session.
            if (e.CloseReason == CloseReason.UserClosing)
            if (m_status == StocktakingStatus.开始盘点)
            {
                if (ZalneNex.PublicFunc.MsgQuestion("是否暂停本次盘点？"))
                    btnPause.PerformClick();
            }
        }

        void gridView1_FocusedRowChanged(object sender, EventArgs e)
        {
            Filter();
        }

        void uc_btnImport_Click(object sender, EventArgs e)
        {
            if (!ZalneNex.PublicFunc.MsgQuestion("<import-confirm>"))
                return;

            var imported = HidCollector.ReadTable();
            if (imported == null)
                return;

            var table = gridControl1.DataSource as DataTable;
            int c = 0;

            // Each grid row filters the imported table by its goods id, and every matching import
            // row adds to the count, so duplicate scans accumulate: counted 3 plus imports 2 and 4
            // gives 9, and with 余量 10 the change is -1 and the cost subtotal is the rounded
            // product of -1 and the cost price.
            foreach (DataRow item in table.Rows)
            {
                imported.DefaultView.RowFilter = string.Format("<row-filter:{0}>", item["<goods-id>"]);
                var matches = imported.DefaultView.ToTable();

                foreach (DataRow match in matches.Rows)
                {
                    // An empty counted quantity starts from 0; the cast requires the column to
                    // hold a double.
                    double counted = (double)(Convert.IsDBNull(item["调整后数量"]) ? 0d : item["调整后数量"]);
                    // The imported value is parsed from its text, so non-numeric text throws.
                    double added = double.Parse(match["调整后数量"].ToString());
                    item["调整后数量"] = counted + added;
                    item["余量变化"] = (double)item["调整后数量"] - (double)item["余量"];
                    item["成本小计"] = Math.Round((double)item["余量变化"] * (double)item["成本价(基本单位)"]);
                    // c counts matched import rows, not grid rows.
                    c++;
                }
            }
            ZalneNex.PublicFunc.MsgSuccess(string.Format("盘点结束，共{0}条记录。", c));
        }

        bool ExistsStocktaking()
        {
            string sql = string.Format("<sql:stocktaking-count:{0}>", startTime.ToString("<date-format>"));
            // SQLite returns counts as 64-bit integers, which is why the result is cast to long.
            long count = (long)Sqlite.Instance.ExecuteScalar(sql, new object[0]);
            return count > 0;
        }

        bool SaveDetails(DataTable table)
        {
            string sql = "<sql:clear-details>";
            Sqlite.Instance.ExecuteNonQuery(sql, new object[0]);

            SQLiteCommand cmd = Sqlite.Connection.CreateCommand();
            cmd.Transaction = Sqlite.Trans;
            cmd.CommandText = string.Format("<sql:insert-detail>", new object[0]);

            // The same two parameters are reused for every row, and their order must match the
            // placeholders in the insert text.
            var parameters = new SQLiteParameter[2];
            for (int i = 0; i < parameters.Length; i++)
                parameters[i] = new SQLiteParameter();
            cmd.Parameters.AddRange(parameters);

            int c = 0;
            // A copy is used so that filling in missing count times does not change the caller's
            // table.
            DataTable rows = table.Copy();

            foreach (DataRow item in rows.Rows)
            {
                if (Convert.IsDBNull(item["<count-time>"]))
                    item["<count-time>"] = DateTime.Now;

                int index = 0;
                parameters[index++].Value = item["<goods-id>"];
                parameters[index++].Value = item["<count-time>"];
                cmd.ExecuteNonQuery();
                c++;
            }
            // An empty table inserts nothing and returns false.
            return c > 0;
        }

        DataTable LoadStockList()
        {
            string sql = string.Format("<sql:stock-list:{0}>", startTime.ToString("<date-format>"));
            DataTable table = Sqlite.Instance.ExecuteForTable(sql);
            return table;
        }

        DataTable LoadStocktakingList()
        {
            string sql = string.Format("<sql:stocktaking-list:{0}>", startTime.ToString("<date-format>"));
            DataTable table = Sqlite.Instance.ExecuteForTable(sql);
            return table;
        }

        void uc_btnStart_Click(object sender, EventArgs e)
        {
            m_status = StocktakingStatus.开始盘点;

            defaultCode = DataCRUD.GetNewStocktakingNo();

            var table = gridControl1.DataSource as DataTable;

            // The status and a new stocktaking number are already set when this empty check
            // returns.
            if (table.DefaultView.Count == 0)
            {
                ZalneNex.PublicFunc.MsgError("盘点完毕");
                return;
            }

            // The grid is rebound to a copy of only the visible rows, and the loop below resets
            // quantities in that bound copy.
            table = table.DefaultView.ToTable();
            gridControl1.DataSource = table;

            foreach (DataRow item in table.Rows)
            {
                item["调整后数量"] = 0d;
                // Until the item is counted, the change equals the negative remainder: 余量 5 gives
                // -5.
                item["余量变化"] = -(double)item["余量"];
            }

            UpdateControlState();
        }

        void uc_btnPause_Click(object sender, EventArgs e)
        {
            // When the count is paused, this button resumes it without saving.
            if (m_status == StocktakingStatus.暂停盘点)
            {
                m_status = StocktakingStatus.开始盘点;
                UpdateControlState();
                return;
            }

            var info = GetInfo();
            info.类型 = 1;

            Sqlite.Instance.BeginTrans();
            if (info.Update())
            {
                Sqlite.Instance.Commit();
                m_status = StocktakingStatus.暂停盘点;
                // The saved session's ID is kept so later saves refer to it.
                id = info.ID;
                UpdateControlState();
            }
            else
            {
                Sqlite.Instance.Rollback();
                ZalneNex.PublicFunc.MsgError("<save-failed>");
            }
        }

        void uc_btnFinish_Click(object sender, EventArgs e)
        {
            if (!ZalneNex.PublicFunc.MsgQuestion("<finish-confirm>"))
                return;

            var info = GetInfo();

            // Rows that already have a counted quantity are skipped; at the first row without one,
            // yes breaks out and saves, and no returns without saving.
            foreach (DataRow item in info.data.Rows)
            {
                if (!Convert.IsDBNull(item["调整后数量"]))
                    continue;

                if (ZalneNex.PublicFunc.MsgQuestion("请完成该批次盘点。"))
                    break;

                return;
            }

            endTime = DateTime.Now;

            Sqlite.Instance.BeginTrans();
            if (info.Update())
            {
                Sqlite.Instance.Commit();
                m_status = StocktakingStatus.查看盘点;
                // Clearing id ends the link to the finished session.
                id = 0;
                UpdateControlState();
            }
            else
            {
                Sqlite.Instance.Rollback();
                ZalneNex.PublicFunc.MsgError("<save-failed>");
            }
        }
    }
}
