/*
 * Handles the actions of a dialog that lists receivable and payable records in the vMaster grid:
 * opening a record's source document, editing a record, deleting selected records, clearing the
 * filters, printing and exporting. After an open or edit that reports a change, the handler calls
 * RefreshTheData and then restores the saved focused row and scroll position. Deletion runs inside
 * one DataMgr transaction. The context menu items forward to the matching buttons, and the
 * date-type list must keep the item order that SetDateRange relies on.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalneNex;
using System;
using System.Windows.Forms;

using zalbeVo.Data;
using ZalneNex.Db;

namespace zalbeVo.Report
{
    public partial class dlgRecPayDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh,
        ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        private void ShowSource_Click(object sender, EventArgs e)
        {
            var o_ = vMaster.GetFocusedDataRow();
            if (o_ == null) return;

            // Saves the scroll position and focused handle before the reload so SelectGridRow can
            // put the user back on the same row.
            int top = vMaster.TopRowIndex;
            int focus = vMaster.FocusedRowHandle;
            // The cast requires the column to hold a boxed long, so a DBNull value would throw
            // InvalidCastException.
            long id = (long)o_["tran_id"];
            var tran_type = o_["tran_type"] as string;
            // Opening-balance rows ("期初") pass id 0 to ShowSource instead of their transaction id.
            if (tran_type == "期初") id = 0;

            if (RecPayAction.ShowSource(id, false))
            {
                RefreshTheData(null, EventArgs.Empty);
                ZalneNex.Dev.DevFunc.SelectGridRow(vMaster, focus, top);
            }
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            var o_ = vMaster.GetFocusedDataRow();
            if (o_ == null) return;

            int top = vMaster.TopRowIndex;
            int focus = vMaster.FocusedRowHandle;
            // Unlike ShowSource_Click, this uses the record's own "id" column rather than
            // "tran_id".
            long id = (long)o_["id"];

            if (RecPayAction.Edit(id))
            {
                RefreshTheData(null, EventArgs.Empty);
                ZalneNex.Dev.DevFunc.SelectGridRow(vMaster, focus, top);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)//删除应收应付
        {
            // The handler checks in order: delete permission, a non-empty selection, an open
            // database, then user confirmation. Any failed check returns without changes.
            if (!DataUser.HasPower(PowerType.往来管理_应收应付删除))
                return;

            if (vMaster.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先选择要删除的记录");
                return;
            }

            if (!DataMgr.Instance.IsOpened)
                return;

            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("确定要删除选中的应收应付记录吗？"))
                return;

            bool bOk = true;
            int[] rows = vMaster.GetSelectedRows();
            // The first selected handle is kept so the grid can be repositioned there after the
            // commit.
            int first = rows[0];
            int top = vMaster.TopRowIndex;

            // All deletions share one transaction, so a failure on any row rolls back rows already
            // deleted earlier in the loop.
            DataMgr.Instance.BeginTrans();
            for (int i = 0; i < rows.Length; i++)
            {
                var o_ = vMaster.GetDataRow(rows[i]);
                long id = (long)o_["id"];
                var bill_no = o_["bill_no"] as string;
                // The type is stored as a long, so it is unboxed to long first, then narrowed to
                // int before the enum conversion.
                var type = (RecPayType)(int)(long)o_["type"];//类型
                var bill = string.Format("单据[{0}]", bill_no);
                string source = "";//开单类型

                // Types produced by another document get a non-empty source name and block
                // deletion. For example, a 批量销售应收 row sets source to "批量销售", the error names that
                // bill, and the loop stops. 往来应付 and unlisted types leave source empty and are
                // deleted directly.
                switch (type)
                {
                    case RecPayType.批量采购应付:
                        source = "批量采购";
                        break;

                    case RecPayType.批量销售应收:
                        source = "批量销售";
                        break;

                    case RecPayType.往来应付:
                        break;

                    case RecPayType.单品销售应收:
                        source = "单品销售";
                        break;

                    case RecPayType.商品出库应付:
                        source = "商品出库";
                        break;

                    case RecPayType.其他销售应收:
                        source = "其他销售";
                        break;

                    case RecPayType.单品采购应付:
                        source = "单品采购";
                        break;

                    default:
                        break;
                }

                if (source.Length > 0)
                {
                    ZalneNex.Dev.PublicFunc.MsgError(bill + "由以下单据生成，不能直接删除：" + source);
                    bOk = false;
                    break;
                }

                if (!DataCRUD.DeleteRecPay(id, true))
                {
                    bOk = false;
                    break;
                }
            }

            if (!bOk)
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("删除失败");
                return;
            }

            DataMgr.Instance.Commit();
            // Reselects the first originally selected handle and restores the earlier top row.
            ZalneNex.Dev.DevFunc.SelectGridRow(vMaster, first, top);
            ZalneNex.Dev.PublicFunc.MsgSuccess("删除成功");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshTheData(null, e);
        }
        
        private void btnClear_Click(object sender, EventArgs e)
        {
            // The flag is cleared while the filter controls are reset and set again afterward,
            // followed by a single explicit refresh.
            m_bRefresh = false;

            // "全部" selects the all-dates option, index 6 in the list built by InitControls.
            cboDateType.Text = "全部";
            s1a3N0bHNV.EditValue = "";
            qN83fB2F3J.Text = "";
            cboTarget.Text = "";
            cboRange.Text = "";
            uh43kL2xgv.Text = "";
            dik3mVX5L0.Text = "";
            Jsg3ZRmoTu.Text = "";

            m_bRefresh = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        private void mnuPrintPreview_Click(object sender, EventArgs e)//打印预览
        {
            Print(true);
        }

        private void mnuExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        public void Print(bool bPreview)
        {
            // Sends the grid and the form's title text to ThisPublic.Print.
            ThisPublic.Print(gridControl, Text);
        }

        /// <summary>
        /// Each call adds another subscription to every item, so this should run once. Most items
        /// forward to the button handlers through PerformClick, so menu and buttons share one code
        /// path.
        /// </summary>
        public void InitPopMenu()
        {
            mnuClear.Click += new EventHandler(mnuClear_Click);
            mnuPrint.Click += new EventHandler(mnuPrint_Click);
            mnuDelete.Click += new EventHandler(mnuDelete_Click);
            mnuRefresh.Click += new EventHandler(mnuRefresh_Click);
            mnuPrintPreview.Click += new EventHandler(mnuPrintPreview_Click);
            mnuExport.Click += new EventHandler(mnuExport_Click);
            mnuGridCustomization.Click += new EventHandler(mnuGridCustomization_Click);
        }

        private void mnuClear_Click(object sender, EventArgs e)
        {
            btnClear.PerformClick();
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            btnPrint.PerformClick();
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            btnDelete.PerformClick();
        }

        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        private void mnuGridCustomization_Click(object sender, EventArgs e)
        {
            vMaster.ShowCustomization();
        }

        private void InitControls()
        {
            dtStart.DateTime = DateTime.Now;
            dtEnd.DateTime = DateTime.Now;
            // Both date editors reload the data whenever their value changes.
            dtStart.EditValueChanged += new EventHandler(RefreshTheData);
            dtEnd.EditValueChanged += new EventHandler(RefreshTheData);

            cboDateType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // Item order matters: SetDateRange assumes index 0 is "自定义" (custom) and index 6 is
            // "全部".
            cboDateType.Properties.Items.Add("自定义");
            cboDateType.Properties.Items.Add("今天");
            cboDateType.Properties.Items.Add("本周");
            cboDateType.Properties.Items.Add("本月");
            cboDateType.Properties.Items.Add("本季度");
            cboDateType.Properties.Items.Add("本年");
            cboDateType.Properties.Items.Add("全部");
            // The handler is attached before SelectedIndex is set to 0, so that initial selection
            // can already raise it.
            cboDateType.SelectedIndexChanged += new EventHandler(cboDateType_SelectedValueChanged);
            cboDateType.SelectedIndex = 0;
        }

        private void SetDateRange(DateTime start, DateTime end)
        {
            // DateTime.MinValue as the start means no range: "全部" is selected and end is ignored.
            // Otherwise custom mode is selected and both editors take the given dates.
            if (start == DateTime.MinValue)
            {
                cboDateType.SelectedIndex = 6;
                return;
            }

            cboDateType.SelectedIndex = 0;
            dtStart.EditValue = start;
            dtEnd.EditValue = end;
        }
    }
}
