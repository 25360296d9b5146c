using System;
using System.Data;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.Temp;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsIn : dlgBaseAddEdit
    {
        /// <summary>
        ///   表格数据
        /// </summary>
        private DataTable GetGoodsDetailTable()
        {
            DataTable dt = new DataTable();
            DataRow dr;

            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352), typeof(long));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30706), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514), typeof(long));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4336), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4344), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30714), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30722), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30730), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30532), typeof(double));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30540), typeof(double));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30550), typeof(double));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(8900), typeof(double));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30738), typeof(double));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30746), typeof(long));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30760), typeof(DateTime));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30772), typeof(double));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30782), typeof(DateTime));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30794), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30806), typeof(long));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30822), typeof(double));

            dr = dt.NewRow();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30706)] = ti8ojRWNw0.Text.Trim();
            // This cast expects EditValue to hold a boxed long; a null or other type throws
            // InvalidCastException, so a goods entry must be selected first.
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514)] = (long)jtIoNNmfCq.EditValue;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)] = AI9oBXaCJj.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4336)] = jtIoNNmfCq.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4344)] = m5lolKajuD.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30714)] = jFIHLkab69.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30722)] = f0Jo7JmP9U.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30730)] = Mb6HGbX3Ip.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30532)] = (double)KJs1lEWBVRmOEdfgsmB(hXro1TSrto.Value);
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30540)] = (double)rtfoMWykYu.Value;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30550)] = (double)MnrokIvyZn.Value;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(8900)] = (double)qJBoQJp55y.Value;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30738)] = (double)KJs1lEWBVRmOEdfgsmB(x4Po2rwLmT.Value);
            // Check boxes are stored as 1 or 0 in long columns, not as bool.
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30746)] = f0ZHH94UtR.Checked ? 1 : 0;
            // An empty date editor gives DateTime.MinValue.
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30760)] = BHEHevSVuL.DateTime;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30772)] = e3GwEMWz93n39U3Fyoo(Sf0HIHwc9x.Value);
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30782)] = WJEHbobhwr.DateTime;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30794)] = iZ7HaarDRr.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30806)] = I2ZHCUTFoL.Checked ? 1 : 0;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30822)] = (double)DQpHUgGm8I.Value;

            // Looks up goods by the id held in the row; when a record is found and the check
            // against the entered code passes, the id column is reset to 0 so the stored id is not
            // kept for a code that changed.
            GoodsInfo goods = (GoodsInfo)AnPAxPWTIpsvAoF6xu7("", (long)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514)]);
            if (goods != null && Ccu9YFW7GEBuBJxvDtd(goods.编号, dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)].ToString()))
                dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514)] = 0;

            dt.Rows.Add(dr);

            // The row is added to the table before the edit branch runs, so the key and the two
            // calls below work on a row that already belongs to the table.
            if (m_bIsEdit)
            {
                // When editing, the row takes the key column from the first row of the original
                // detail table, so the saved record replaces the existing one instead of being
                // added as new.
                dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352)] = T26HjI56hh.dtDetail.Rows[0][GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352)];
                c7XGLWyb5pAxPsdMMp3(dr);
                XYQCIqymKnJf4P0sKhI(dr);
            }
            return dt;
        }

        /// <summary>
        ///   生成单据编号
        /// </summary>
        private void fMEoUmn4XP()
        {
            string sTempData;

            // New receipts get a number generated from the chosen date; edited receipts keep their
            // stored number so it never changes on save.
            if (!m_bIsEdit)
                sTempData = (string)MHiKTsyPDU39YC8fWg8((DateTime)GBXo3DEf0J.EditValue);
            else
                sTempData = T26HjI56hh.单据编号;
            // The label shows a fixed prefix plus the number, while the field keeps the bare
            // number without the prefix.
            TTBHnCF5Tw.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(15968) + sTempData;
            tdGHSnrn2y = sTempData;
        }

        /// <summary>
        ///   输入改变事件
        /// </summary>
        private void cmbSupplier_EditValueChanged(object sender, EventArgs e)
        {
            // Code edits are handled only when adding a new receipt and when both flags are set.
            if (m_bIsEdit)
                return;

            if (!YZoHQMZopc)
                return;

            if (!r2kH1fuPDZ)
                return;

            // An empty code after trimming gives nothing to work with, so the handler stops.
            if (AI9oBXaCJj.Text.Trim() == "")
                return;

            // The flag is cleared around the call so that value changes made by the call do not
            // re-enter this handler; it is set again afterwards.
            r2kH1fuPDZ = false;
            mtboFXnXcc(true);
            r2kH1fuPDZ = true;
        }

        private static decimal KJs1lEWBVRmOEdfgsmB(decimal value) { return ThisPublic.Round(value); }
        private static double e3GwEMWz93n39U3Fyoo(decimal value) { return (double)value; }
        private static object AnPAxPWTIpsvAoF6xu7(string strNo, long nID) { return DataCRUD.GetGoodsInfo(strNo, nID); }
        private static bool Ccu9YFW7GEBuBJxvDtd(string a, string b) { return a != b; }
        private static void c7XGLWyb5pAxPsdMMp3(DataRow dr) { dr.AcceptChanges(); }
        private static void XYQCIqymKnJf4P0sKhI(DataRow dr) { dr.SetModified(); }
        private static object MHiKTsyPDU39YC8fWg8(DateTime dt) { return DataCRUD.GetNewFlowNo_GoodsIn(dt); }
    }
}
