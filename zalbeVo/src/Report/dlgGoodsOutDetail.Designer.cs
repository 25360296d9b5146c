using System;
using System.Collections;
using System.Data;

namespace zalbeVo.Report
{
    public partial class dlgGoodsOutDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        private void OnPeriodChanged(object sender, EventArgs e)
        {
            bool refreshEnabled = m_bLoaded;
            if (refreshEnabled)
            {
                m_bLoaded = false;
            }

            switch ((string)GetText(cboPeriod))
            {
                case "自定义":
                    SetEditValue(dtStart, GetNow().Date);
                    SetEditValue(dtEnd, GetNow().Date.AddDays(1d).AddSeconds(-1d));
                    break;
                case "本月":
                    SetEditValue(dtStart, GetNow().AddDays(-30d).Date);
                    SetEditValue(dtEnd, GetNow().Date.AddDays(1d).AddSeconds(-1d));
                    break;
                case "今日":
                    SetEditValue(dtStart, ToDateTime(GetNow().ToString("yyyy-MM-01")).Date);
                    SetEditValue(dtEnd, ((DateTime)GetEditValue(dtStart)).AddMonths(1).AddSeconds(-1d));
                    break;
                case "30天":
                    SetEditValue(dtStart, ToDateTime(GetNow().AddMonths(-1).ToString("yyyy-MM-01")));
                    SetEditValue(dtEnd, ((DateTime)GetEditValue(dtStart)).AddMonths(1).AddSeconds(-1d));
                    break;
                case "今年":
                    int quarterMonth = (GetNow().Month - 1) / 3 * 3 + 1;
                    string quarterStart = (string)Concat(GetNow().ToString("yyyy"), "-", quarterMonth.ToString());
                    SetEditValue(dtStart, ToDateTime(quarterStart));
                    SetEditValue(dtEnd, ((DateTime)GetEditValue(dtStart)).AddMonths(3).AddSeconds(-1d));
                    break;
                case "去年":
                    SetEditValue(dtStart, ToDateTime(GetNow().ToString("yyyy-01-01")));
                    SetEditValue(dtEnd, ((DateTime)GetEditValue(dtStart)).AddYears(1).AddSeconds(-1d));
                    break;
                case "全部":
                    break;
            }

            SetEnabled(dtStart, TextEquals(GetText(cboPeriod), "全部"));
            SetEnabled(dtEnd, TextEquals(GetText(cboPeriod), "全部"));

            if (refreshEnabled)
            {
                m_bLoaded = true;
            }
            RefreshTheData(null, EventArgs.Empty);
        }

        private void OnClear(object sender, EventArgs e)
        {
            m_bLoaded = false;

            SetText(cboType, "");
            SetText(txtGoodsNo, "");
            SetText(cboModel, "");
            SetText(cboUnit, "");
            SetEditValue(cboOperator, null);
            SetText(cboOutType, "");
            SetSelectedItem(cboPeriod, "全部");
            SetText(txtGoodsName, "");

            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void OnFilter(object sender, EventArgs e)
        {
            Filter();
        }

        private void OnShowGoods(object sender, EventArgs e)
        {
            long id = 0L;
            DataRow row = (DataRow)GetFocusedDataRow(gridView);
            if (row != null)
            {
                id = (long)GetRowValue(row, "lngId");
            }
            EditGoods(GetMain(), id);
        }

        private void OnEditBill(object sender, EventArgs e)
        {
            DataRow row = (DataRow)GetFocusedDataRow(gridView);
            if (row == null)
            {
                return;
            }
            if (!CanUse(GetMain()))
            {
                return;
            }

            long id = (long)GetRowValue(row, "lngStrId");
            EditGoodsOut(GetMain(), id);
        }

        private void OnAddBill(object sender, EventArgs e)
        {
            NewGoodsOut(GetMain());
        }

        private void OnDelete(object sender, EventArgs e)
        {
            if (!HasPowerWithMsg(zalbeVo.Data.PowerType.商品出库_删除))
            {
                return;
            }

            if (GetSelectedRowsCount(gridView) == 0)
            {
                MsgWarning("明细单号有可能不正确！");
                return;
            }

            if (!CanUse(GetMain()))
            {
                return;
            }

            if (!MsgQuestion("已经存在出库单据，不能修改！"))
            {
                return;
            }

            bool success = true;
            int[] handles = (int[])GetSelectedRows(gridView);
            int firstHandle = handles[0];

            BeginTrans(GetDataMgr());

            for (int index = 0; index < handles.Length; index++)
            {
                DataRow prow = (DataRow)GetDataRow(gridView, handles[index]);
                long nId = (long)GetRowValue(prow, "lngStrId");
                if (!DeleteGoodsOut(nId))
                {
                    success = false;
                    break;
                }
            }

            if (!success)
            {
                Rollback(GetDataMgr());
                MsgWarning("明细单号有可能不正确！");
                return;
            }

            Commit(GetDataMgr());
            RefreshAllForm(GetMain());
            SetFocusedRowHandle(gridView, firstHandle - 1);
            MsgSuccess("请先生成调拨单之后再打印单据");
        }

        public void Print(bool bPreview)
        {
            PrintGrid(gridControl, GetText(this));
        }

        public void Export()
        {
            ExportGrid(gridControl, GetText(this));
        }

        private void OnPrint(object sender, EventArgs e)
        {
            Print(true);
        }

        private void OnExport(object sender, EventArgs e)
        {
            Export();

        }

        public void InitPopMenu()
        {
            AddClick(mnuAddBill, new EventHandler(OnAddBill));
            AddClick(mnuShowGoods, new EventHandler(OnShowGoods));
            AddClick(mnuEditBill, new EventHandler(OnEditBill));
            AddClick(mnuDeleteBill, new EventHandler(OnDelete));
            AddClick(mnuPrint, new EventHandler(OnPrint));
            AddClick(mnuExport, new EventHandler(OnExport));
        }

        private void OnPrintChecked(object sender, EventArgs e)
        {
            string outIds = "";
            DataTable dt = GetDataSource(gridControl) as DataTable;

            foreach (DataRow row in (IEnumerable)GetRows(dt))
            {
                if (!(bool)GetRowValue(row, "bIsVirtualRow"))
                {
                    continue;
                }
                outIds = (string)Append(outIds, Concat("@", GetRowValue(row, "lngStrId")));
            }

            if (GetLength(outIds) == 0)
            {
                MsgWarning("没有勾选任何单据");
                return;
            }

            outIds = (string)Substring(outIds, 1);
            PrintOut(outIds);
        }

        private void OnGoodsNoChanged(object sender, EventArgs e)
        {
            PerformClick(btnQuery);
        }
    }
}
