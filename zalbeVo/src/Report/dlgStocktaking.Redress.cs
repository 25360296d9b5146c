/*
 * Posts a stock adjustment for each grid row with a nonzero quantity, all in one transaction.
 * Positive quantities become inbound entries and negative ones outbound entries, under
 * defaultCode. A failed entry rolls back the whole batch; otherwise it commits and reports the
 * count.
 */
using System;
using System.Data;
using System.Windows.Forms;

using zalbeVo.Data;
using zalbeVo.Data.Model;
using ZalneNex;
using ZalneNex.Interface;

namespace zalbeVo.Report
{
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region 方法

        private void cmdRedress_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("该操作会自动修正当前查看日期到最新状态的所有库存," + 
                "操作之前请先备份当前账套以防主要。确定继续吗？", 
                "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            DataTable dt = gridControl1.DataSource as DataTable;
            int nCount = 0;
            // Starts true, so a grid where every row is skipped still commits and reports zero.
            bool bl = true;
            double dc;
            double nc;
            DataMgr.Instance.BeginTrans();
            foreach (DataRow row in dt.Rows)
            {
                if (Convert.IsDBNull(row["qty"])) continue;
                double qty = (double)row["qty"];
                if (qty == 0) continue;
                string pid = row["pid"].ToString();
                dc = 0;
                nc = 0;
                // If the cost-price lookup fails, the row is skipped and the batch goes on.
                if (!ThisPublic.GetCostPrice(pid, ref dc, ref nc, 0)) continue;
                GoodsInfo goods = DataCRUD.GetGoodsInfo(pid, 0);
                // For example, qty 5 posts an inbound entry of 5, and qty -3 posts an outbound
                // entry of 3.
                if (qty > 0)
                {
                    bl = DataCRUD.AddLibIn(defaultCode, goods, qty, String.Format("库存修正【{0}】", defaultCode), false, true);
                }
                else
                {
                    bl = DataCRUD.AddLibOut(defaultCode, goods, -qty, String.Format("库存修正【{0}】", defaultCode), true);
                }
                // Stops at the first failure so the rollback below discards everything.
                if (!bl) break;
                nCount++;
            }
            if (!bl)
            {
                DataMgr.Instance.Rollback();
                MessageBox.Show("操作失败哦 (⊙ˍ⊙)");
                return;
            }
            DataMgr.Instance.Commit();
            // Counts only the rows that were posted, not the skipped ones.
            String s = String.Format("共执行了【 {0} 】条调整。", nCount);
            MessageBox.Show(s);
        }

        #endregion
    }
}
