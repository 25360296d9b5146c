/*
 * Lists goods by expiry date in a grid, lets the user narrow the list, and supports print, export
 * and copy. NeedToShow runs a count query so a caller can decide whether to open the dialog at
 * all. LoadEvent wires the handlers, restores the alarm settings from SysCfg, sets m_bLoaded and
 * calls RefreshTheData. RefreshTheData loads every goods row and then calls Filter, which applies
 * a DataView row filter built from the editors. On closing, the checkbox state and calcEdit1 are
 * written back to SysCfg and saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;


using ZalneNex.Interface;
using DevExpress.XtraGrid.Views.Grid;

namespace zalbeVo.Report
{
    public partial class dlgGoodsExpiration : DevExpress.XtraEditors.XtraForm, IRefresh,IPrint,IExport
    {
        /// <summary>
        /// Stays false until LoadEvent has set up the form, so editor events raised while values
        /// are assigned neither query nor filter before the grid has a table.
        /// </summary>
        private bool m_bLoaded;

        /// <summary>
        /// Returns false when the alarm is off. Otherwise it counts goods with 使用保质期 &gt; 0 whose
        /// expiry date is on or before today plus m_nExpirationDaysAlarm days; with 5,
        /// date('now','5 day') is five days ahead.
        /// </summary>
        static public bool NeedToShow()       //定义关于此框是否有必要显示
        {
            if (Data.SysCfg.m_bUseExpirationAlarm == false)
                return false;
            string cSql = "select count(*) from Goods where 使用保质期 > 0 and date(到期日期) <= date('now','{0} day')";
            cSql = string.Format(cSql, zalbeVo.Data.SysCfg.m_nExpirationDaysAlarm);
            object obj = Data.DataMgr.Instance.ExecuteScale(cSql, new object[0]);
            // A result that is not a 64-bit integer, such as null, counts as nothing to show.
            if (!(obj is Int64)) return false;
            return (Int64)obj > 0;
        }
        public dlgGoodsExpiration()
        {
            InitializeComponent();
        }

        private void LoadEvent(object sender, EventArgs e)
        {
            // Hooked here rather than in the constructor, so settings are saved only for a form
            // that actually loaded.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosingEvent);
            ZalneNex.Dev.DevFunc.InitGrid(m_gvGoodsPart);
            m_gvGoodsPart.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.m_gvGoodsPart_CustomDrawCell);
            GridColumn[] gridColumnArr = new GridColumn[1];
            gridColumnArr[0] = m_lvGoodsNumInfo;
            Data.ThisPublic.InitGoodsCountPattern(gridColumnArr);
            Data.ThisPublic.InitGoodsPartInfo(m_rgGoodsCategory, Data.GoodsPartInfo.类别);

            this.InitPopMenu();
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(m_gvGoodsPart, popupMenu1, this.Name);

            // These assignments raise CheckedChanged and FilterChanged, but both return early
            // because m_bLoaded is still false; the single refresh below then applies them.
            m_cRemainingData.Checked = Data.SysCfg.m_bUseExpirationAlarm;
            calcEdit2.Value = Data.SysCfg.m_nExpirationDaysAlarm;
            calcEdit1.Value = Data.SysCfg.m_nExpirationDaysAlarm;
            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void FormClosingEvent(object sender, FormClosingEventArgs e)
        {
            // Only calcEdit1 is stored, so on the next load calcEdit2 starts from calcEdit1's
            // value rather than its own last value.
            Data.SysCfg.m_bUseExpirationAlarm = m_cRemainingData.Checked;
            Data.SysCfg.m_nExpirationDaysAlarm = (int)calcEdit1.Value;
            Data.SysCfg.SaveDbConfig();
        }

        private void m_gvGoodsPart_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Remaining days is cast to INTEGER in the query and arrives as long. Zero or below,
            // meaning it expires today or has already expired, is drawn red; other value types are
            // left as they are.
            if (e.Column.FieldName == "剩余天数")
                if (e.CellValue is long)
                {
                    if ((long)e.CellValue <= 0)
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }
        }
        #region "#########################################泛函"
        public void RefreshTheData(Object sender, EventArgs e)
        {
            if (!m_bLoaded) return;
            // The aliases must match the grid columns' FieldNames and the names used in Filter. An
            // expiry two days after today gives 2, yesterday gives -1. All rows are loaded, and
            // narrowing is done afterwards on the DataView.
            string cSql = string.Format("SELECT g.GoodsID AS cMuCellarid, g.编号 AS 货品号, g.品名 AS 货品名, g.类别, g.规格, g.生产批号 AS 批号, g.生产日期, g.到期日期 AS 有效期至, "
                + "CAST(julianday(date(g.到期日期)) - julianday(date('now')) AS INTEGER) AS 剩余天数, g.库存数量 AS 箱数, g.使用保质期, IFNULL(s.名称, '') AS cComname "
                + "FROM Goods g LEFT JOIN xy_SupplierInfo s ON s.ID = g.SupplierID ORDER BY g.到期日期");
            DataTable dat = (DataTable)Data.DataMgr.Instance.ExecuteForTable(cSql);
            m_gcGoodsPart.DataSource = dat;
            Filter();
        }
        //过滤数据集
        protected void Filter()
        {
            if (!m_bLoaded) return;
            // Each condition starts with " and " and the first one is stripped below. For category
            // A and 5 days the filter is "类别 = 'A' and 剩余天数 <= 5".
            string cSql = "";
            if (m_rgGoodsCategory.Text.Trim() != "")
                cSql += string.Format(" and 类别 = '{0}'", EscapeFilterValue(m_rgGoodsCategory.Text.Trim()));
            if (lbl_Goodsname.Text.Trim() != "")
                cSql += string.Format(" and 货品名 like '%{0}%'", EscapeFilterValue(lbl_Goodsname.Text.Trim()));
            if (lbl_Gooduid.EditValue != null && lbl_Gooduid.Text.Trim() != "")
                cSql += string.Format(" and 货品号 like '%{0}%'", EscapeFilterValue(lbl_Gooduid.Text.Trim()));
            // Always added, so cSql is never empty when the strip runs.
            cSql += string.Format(" and 剩余天数 <= {0}", (int)calcEdit2.Value);
            if (chkUseExpiration.Checked)
                cSql += string.Format(" and 使用保质期 > 0");
            if (cSql.Length > 0)
            {
                cSql = cSql.Remove(0, " and ".Length);
            }
            // An invalid expression is reported together with the filter text instead of being
            // thrown.
            try
            {
                (m_gcGoodsPart.DataSource as DataTable).DefaultView.RowFilter = cSql;
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { cSql });
            }
        }

        /// <summary>
        /// Doubling single quotes keeps a typed value inside the quoted literal of the RowFilter
        /// expression.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value.Replace("'", "''");
        }

        private void FilterChanged(object sender, EventArgs e)
        {
            Filter();
        }
        #endregion

        #region "打印导出管理"
        /// <summary>
        /// Both delegate to ThisPublic, passing the grid and the form's caption.
        /// </summary>
        public void Print(bool bPreview) { Data.ThisPublic.Print(m_gcGoodsPart, Text); return; }
        public void Export() { Data.ThisPublic.Export(m_gcGoodsPart, Text); return; }
        private void pViewBl_Click(object sender, EventArgs e) { Print(true); }                  //打印点击事件
        private void pExportBl_Click(object sender, EventArgs e) { Export(); }                     //导出点击事件
        #region "右键函数"

        /// <summary>
        /// Called once from LoadEvent; a second call would attach every handler again.
        /// </summary>
        public void InitPopMenu()
        {
            #region "右键菜单"
            preToolStripMenuItem.Click += new System.EventHandler(this.pViewBl_Click);                                   //右键菜单预览
            export_toolStripMenuItem2.Click += new System.EventHandler(this.pExportBl_Click);
            copyToolStripMenuItem.Click += new System.EventHandler(this.CopyData);
            #endregion
        }

        private void CopyData(object sender, EventArgs e)
        {
            Data.ThisPublic.Copy(m_gvGoodsPart);
        }
        #endregion
        #endregion

        #region Dispose实现

        /// <summary>
        /// 释放在中使用的所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void m_cRemainingData_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bLoaded) return;
            // calcEdit1 can be edited only while the box is checked, and its value is the one
            // saved on close.
            calcEdit1.Enabled = m_cRemainingData.Checked;
            if (!m_cRemainingData.Checked)
                ZalneNex.Dev.PublicFunc.MsgSuccess("");
        }

    }
}
