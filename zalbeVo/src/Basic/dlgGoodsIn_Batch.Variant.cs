/*
 * Runs a batch goods-receipt dialog that loads detail rows into a DevExpress grid and helps the
 * user fill them in. The constructor fills the counterparty combo and header fields. Init_Edit
 * reloads through Do_ReadData, Do_Display and Do_InitSelect in that order while bLoading is true,
 * so the editor handlers ignore changes made during the refresh. The Validated and Leave handlers
 * look up product data by name or code, copy it into the focused grid row, and can open a unit
 * dialog. OK_Processing checks the counterparty, the column mapping and duplicate product codes
 * (through Do_FindRowbh) before closing with OK; dsBill is the data all of these share.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

using zalbeVo.Temp;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsIn_Batch : dlgBaseAddEdit
    {
        /// <summary>
        /// Do_ReadData replaces this set; Do_Display binds its first table to the grid, and the
        /// handlers and Do_FindRowbh read Tables[0] from it.
        /// </summary>
        DataSet dsBill = new DataSet();
        public dlgGoodsIn_Batch()
        {
            InitializeComponent();

            // Fills the combo from the customer list keyed by KHMC and selects the first entry.
            BasicCmd.yys_Kh_List(objCompare, "KHMC", this.cmbGys); this.cmbGys.SelectedIndex = 0;

            #region 打开窗口时，自动激活“产品编号”输入框
            // The setting is named after the form plus ".AutoFocus"; initial focus on the
            // product-code box is skipped only when it returns "否", and any other value keeps it.
            string sFlag = ZalneNex.YlcComputer.OsGetSetting(this.Name + ".AutoFocus");
            if ("否" != sFlag)
            {
                this.tbSPBM.Select();
                this.tbSPBM.Focus();
            }
            #endregion

            // SP1 is cleared, SP6 takes the login name and SP7 copies the text of ioDR.
            SP1.Text = "";
            SP6.Text = J.varLogin.inLogin;
            SP7.Text = ioDR.Text;

            // The unit-cost column is shown only when the INSTOCK_MXjhj permission is granted.
            this.gv1.Columns["UNITCOST"].Visible = (J.Quanxian.INSTOCK_MXjhj);
        }

        /// <summary>
        /// 窗体是否处于加载状态
        /// </summary>
        bool bLoading = true;
        /// <summary>
        /// bLoading starts true, so handlers fired while the form is built and loaded do nothing;
        /// clearing it here enables them.
        /// </summary>
        void dlgGoodsIn_Batch_Load(object sender, EventArgs e)
        {
            this.bLoading = false;
        }

        #region 刷新数据、显示数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void Init_Edit()
        {
            // Keeps the Validated and Leave handlers idle while the combo, grid and focus are
            // rebuilt; bLoading is cleared again at the end.
            bLoading = true;

            // Refills the combo from the supplier list keyed by GYSMC, replacing the items the
            // constructor put there.
            BasicCmd.yys_Gys_List(objCompare, "GYSMC", this.cmbGys); this.cmbGys.SelectedIndex = 0;
            // Reading must come before display, which binds dsBill, and before Do_InitSelect picks
            // the default counterparty.
            this.Do_ReadData("GID=0"); this.Do_Display();
            this.Do_InitSelect();
            S2.Text = J.varLogin.inLogin;

            #region 焦点
            this.tbSPBM.Focus();
            // Waits 100 ms after focusing the code box before moving focus into the grid.
            System.Threading.Thread.Sleep(100);
            // Focus errors are swallowed; RowCount - 1 puts the focus on the last row's first
            // column.
            try
            {
                this.gc1.Focus();
                this.gv1.Focus();
                this.gv1.FocusedColumn = this.gv1.Columns[0];
                this.gv1.FocusedRowHandle = this.gv1.RowCount - 1;
            }
            catch { }
            #endregion

            bLoading = false;
        }

        /// <summary>
        /// 从数据库中读取数据
        /// </summary>
        /// <param name="inWhere">附加的筛选条件</param>
        void Do_ReadData(string inWhere)
        {
            // Both branches below replace this query, so it never runs as written.
            string sSql = "select * from Web_INSTOCK_Detail where 1=0";
            // "add" is matched case-insensitively. A new bill loads the shared template query with
            // GID 0, and any other state loads the detail rows that match the given condition.
            if (0 == string.Compare(objState.instate4MainView_Friendly, "add", true))
            {
                sSql = dlgGoodsIn_Mult.InStockSqlString.Replace("@GID", "0");
            }
            else
                sSql = "select * from Web_INSTOCK_Detail where " + inWhere;
            // dsBill is replaced, not merged, so earlier rows are dropped.
            dsBill = myDataFactory.yys_OpenTable(sSql, objCompare);
        }

        /// <summary>
        /// 将数据（dsBill中的内容）显示到窗口中
        /// </summary>
        void Do_Display()
        {
            // Binds the first table, so Do_ReadData must have run.
            gc1.DataSource = dsBill.Tables[0];

            dlgBaseBillAdd.DealWith_Edits(null, dsBill.Tables[0].DefaultView);
        }

        /// <summary>
        /// 给各表格设置默认值
        /// </summary>
        void Do_InitSelect()
        {
            #region 选择唯一的客户、供应商
            // Restores the saved counterparty only when the cbKhGys box is unchecked.
            if (true != this.cbKhGys.Checked)
            {
                int intKHID = -1;
                // A setting that does not parse as an integer becomes -1.
                if (!int.TryParse(ZalneNex.YlcComputer.OsGetSetting(dlgGoodsIn_Mult.osKHID), out intKHID))
                    intKHID = -1;
                int iRow = 0;
                for (iRow = 0; iRow < this.cmbGys.Properties.Items.Count; iRow++)
                {
                    ZalneNex.YlcDatabase.DataRowView row = (ZalneNex.YlcDatabase.DataRowView)
                        this.cmbGys.Properties.Items[iRow].Value;
                    // Each item value is a row view whose KHID is parsed from text; the first
                    // matching item is selected.
                    if (intKHID == int.Parse(row["KHID"] as string))
                    {
                        this.cmbGys.SelectedIndex = iRow;
                        break;
                    }
                }
                // When no item matched, iRow equals the count; with three items and no match, iRow
                // is 3 and the first entry is chosen.
                if (this.cmbGys.Properties.Items.Count == iRow)
                    this.cmbGys.SelectedIndex = 0;
            }
            #endregion
        }
        #endregion

        #region 自动完成功能
        void TextEdit_X_Validated(object sender, EventArgs e)
        {
            if (bLoading)
                return;

            // If the focused row is the last one, a blank row is appended, then the focus goes
            // back to the original handle; a negative handle ends the handler.
            int iTemp = this.gv1.FocusedRowHandle;
            if (iTemp == this.gv1.RowCount - 1)
                this.gv1.AddNewRow();
            this.gv1.FocusedRowHandle = iTemp;
            if (this.gv1.FocusedRowHandle < 0)
                return;

            DataRow row = (DataRow)this.gv1.GetFocusedDataRow();
            if (null == row)
                return;
            // For the UNITNAME column, the seven columns starting at the first of SPGG, SPGGOK or
            // SPSL are copied by position; if SPGG is column 10, columns 10 to 16 fill XSIZE
            // through BZGG, so the query's column order matters.
            if (0 == string.Compare("UNITNAME", this.gv1.FocusedColumn.FieldName, true))
            {
                int hascols = dsBill.Tables[0].Columns.IndexOf("SPGG");
                if (hascols < 0)
                    hascols = dsBill.Tables[0].Columns.IndexOf("SPGGOK");
                if (hascols < 0)
                    hascols = dsBill.Tables[0].Columns.IndexOf("SPSL");
                if (hascols >= 0)
                {
                    row["XSIZE"] = row[hascols + 0].ToString().Trim();
                    row["YSIZE"] = row[hascols + 1].ToString().Trim();
                    row["ZSIZE"] = row[hascols + 2].ToString().Trim();
                    row["AUXSIZE"] = row[hascols + 3].ToString().Trim();
                    row["CGSIZE"] = row[hascols + 4].ToString().Trim();
                    row["GZSIZE"] = row[hascols + 5].ToString().Trim();
                    row["BZGG"] = row[hascols + 6].ToString().Trim();
                }
            }
            // The lookup below runs only for the SPMC column and only after the shared validation
            // passes.
            if (0 != string.Compare("SPMC", this.gv1.FocusedColumn.FieldName, true))
                return;
            if (!ZalneNex.YininCommon.yymCommon_Validated(sender, e)) return;

            TextBox t = (TextBox)sender;
            // Empty text opens a picker over USEDSPMC and SPMC; on a result of 0, objs[0] becomes
            // the product code and the row is filled from it.
            if (string.IsNullOrEmpty(t.Text.Trim()))
            {
                string[] sCols = new string[] { "SPBM" }; object[] objs;
                if (0 == new ZalneNex.Dev.UC_Compare(objCompare).yys_Compare_ShowXXX(objCompare, t, "USEDSPMC,SPMC", out sCols, out objs, true))
                {
                    row["SPBM"] = objs[0];
                    BasicCmd.yys_GetSPBM_Data(row, row["SPBM"].ToString()); gv1.FocusedColumn = gv1.Columns["SPMC"];
                }
                else
                    return;
            }
            else
            {
                // Non-empty text is looked up directly; a null result, or one whose type is not
                // exactly DataRow, leaves the row unchanged.
                DataRow Row = dlgGoodsIn_Mult.Do_SPBM_Validated(objCompare, "@1", t.Text.Trim());
                if (null == Row || Row.GetType() != typeof(DataRow))
                    return;
                row["SPMC"] = Row["SPMC"];
                row["SPBM"] = Row["SPBM"];
                BasicCmd.yys_GetSPBM_Data(row, row["SPBM"].ToString()); gv1.FocusedColumn = gv1.Columns["SPGG"];
            }
            // Once a product is set, the user may open the unit dialog; cancelling it keeps the
            // row as filled so far.
            if (MessageBox.Show("是否需要增加辅单位？", "友情提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string s1 = ""; string s2 = "@1";
                dlgUserDefUnitEdit Dlg = new dlgUserDefUnitEdit(this, objCompare, new DataColumn[] { dsBill.Tables[0].Columns["SPBM"],
                    dsBill.Tables[0].Columns["SPMC"] }, row, ref s1, ref s2, myDataFactory);
                if (DialogResult.OK != Dlg.ShowDialog())
                    return;

                // The unit name, rate and auxiliary unit come from the dialog's first result.
                row["UNITNAME"] = Dlg.Do_Get(0, "SPUNIT");
                row["AUXRATE"] = dlgGoodsIn.ReGetRate(Dlg.Do_Get(0));
                row["AUXUNITNAME"] = Dlg.Do_Get(0, "AUXUNIT");
                // Each size column is overwritten only when its pfnQry check returns 0 for the
                // auxiliary unit name; the second block repeats the checks for the main unit name,
                // so either unit can set a column.
                if (dlgGoodsIn.pfnQry_XSIZE_2(row["AUXUNITNAME"]) == 0)
                    row["XSIZE"] = Dlg.Do_Get(0, "XSIZE");
                if (dlgGoodsIn.pfnQry_YSIZE_2(row["AUXUNITNAME"]) == 0)
                    row["YSIZE"] = Dlg.Do_Get(0, "YSIZE");
                if (dlgGoodsIn.pfnQry_ZSIZE_2(row["AUXUNITNAME"]) == 0)
                    row["ZSIZE"] = Dlg.Do_Get(0, "ZSIZE");
                if (dlgGoodsIn.pfnQry_CGSIZE_2(row["AUXUNITNAME"]) == 0)
                    row["CGSIZE"] = Dlg.Do_Get(0, "CGSIZE");
                if (dlgGoodsIn.pfnQry_GZSIZE_2(row["AUXUNITNAME"]) == 0)
                    row["GZSIZE"] = Dlg.Do_Get(0, "GZSIZE");
                if (dlgGoodsIn.pfnQry_AUXSIZE_2(row["AUXUNITNAME"]) == 0)
                    row["AUXSIZE"] = Dlg.Do_Get(0, "AUXSIZE");
                if (dlgGoodsIn.pfnQry_BZGG_2(row["AUXUNITNAME"]) == 0)
                    row["BZGG"] = Dlg.Do_Get(0, "BZGG");

                if (dlgGoodsIn.pfnQry_XSIZE_2(row["UNITNAME"]) == 0)
                    row["XSIZE"] = Dlg.Do_Get(0, "XSIZE");
                if (dlgGoodsIn.pfnQry_YSIZE_2(row["UNITNAME"]) == 0)
                    row["YSIZE"] = Dlg.Do_Get(0, "YSIZE");
                if (dlgGoodsIn.pfnQry_ZSIZE_2(row["UNITNAME"]) == 0)
                    row["ZSIZE"] = Dlg.Do_Get(0, "ZSIZE");
                if (dlgGoodsIn.pfnQry_CGSIZE_2(row["UNITNAME"]) == 0)
                    row["CGSIZE"] = Dlg.Do_Get(0, "CGSIZE");
                if (dlgGoodsIn.pfnQry_GZSIZE_2(row["UNITNAME"]) == 0)
                    row["GZSIZE"] = Dlg.Do_Get(0, "GZSIZE");
                if (dlgGoodsIn.pfnQry_AUXSIZE_2(row["UNITNAME"]) == 0)
                    row["AUXSIZE"] = Dlg.Do_Get(0, "AUXSIZE");
                if (dlgGoodsIn.pfnQry_BZGG_2(row["UNITNAME"]) == 0)
                    row["BZGG"] = Dlg.Do_Get(0, "BZGG");
            }
        }
        #endregion

        #region 当编辑框发生变化时的动作
        /// <summary>
        /// Ignored during loading; names are upper-cased, so the "_Y" and list comparisons use
        /// upper-case text.
        /// </summary>
        void TextEdit_Leave(object sender, EventArgs e)
        {
            if (bLoading)
                return;

            TextBox Text = (TextBox)sender;
            string sName = Text.Name.ToUpper();
            if (sName.EndsWith("_Y"))
                return;
            if (0 == dlgGoodsIn_Mult.Compare(sName, "TYPE", true))
            {
                return;
            }
            string[] sArrs;
            // A name of length 68 selects the alternative name table.
            if (68 == sName.Length)
                sArrs = dlgGoodsIn_Mult.dlgGoodsIn_NamesToDataBases;
            else
                sArrs = dlgGoodsIn_Mult.NamesToDataBases;
            // Finds the name's index in the table; i equals the table length when there is no
            // match.
            int i = 0;
            for (i = 0; i < sArrs.Length; ++i)
            {
                if (0 == dlgGoodsIn_Mult.Compare(sName, sArrs[i], true))
                    break;
            }
            // Names at index 10 or beyond stop here, and so do unmatched names in a table of ten
            // or more entries.
            if (i >= 10 && 0 != dlgGoodsIn_Mult.Compare(sName, "TYPE", true))
                return;
            // Operator fields never trigger a lookup.
            if (0 == dlgGoodsIn_Mult.Compare(sName, "SP6", true) || 0 == dlgGoodsIn_Mult.Compare(sName, "OPERATORID", true))
                return;
            // An empty SP9 or SP4 opens the unit dialog and takes the SPBM it returns on OK.
            if (string.IsNullOrEmpty(Text.Text.Trim()))
            {
                if ((0 == dlgGoodsIn_Mult.Compare(sName, "SP9", true)) ||
                    (0 == dlgGoodsIn_Mult.Compare(sName, "SP4", true)))
                {
                    string s1 = sName, s2 = "_";
                    dlgUserDefUnitEdit Dlg = new dlgUserDefUnitEdit(this, this.objCompare, dsBill.Tables[0].Columns[0],
                        this.gv1.GetFocusedDataRow(), ref s1, ref s2, this.myDataFactory);
                    if (DialogResult.OK == Dlg.ShowDialog())
                        Text.Text = Dlg.Do_Get(0, "SPBM");
                }
            }
            else
            {
                // Non-empty text reloads product data only when it differs from the focused row's
                // SPBM.
                ZalneNex.YlcDatabase.DataRowView row = (ZalneNex.YlcDatabase.DataRowView)this.gv1.GetFocusedRow();
                if (row["SPBM"] == null || Text.Text != row["SPBM"] as string)
                    BasicCmd.yys_GetSPBM_Data(this.gv1.GetFocusedDataRow(), Text.Text); 
            }
        }
        #endregion

        #region “确定”按钮的完成情况
        /// <summary>
        /// “确定”按钮的实施情况
        /// </summary>
        /// <param name="bBaocun">“是否确认保存”？</param>
        protected override void OK_Processing(bool bBaocun)
        {
            #region 检查数据是否正确
            // Runs the lost-focus checks on the combo, S15 to S29 and ruleN1 to ruleN20 so the
            // error provider reflects current values before it is read.
            TextBox_Lost_Focus(new object[1] { this.cmbGys }, null);
            TextBox_Lost_Focus(new object[15] {S15, S16, S17, S18, S19, S20, S21, S22, S23, S24, S25, S26, S27,
                S28, S29}, null);
            TextBox_Lost_Focus(new object[20] { ruleN1, ruleN2, ruleN3, ruleN4, ruleN5, ruleN6, ruleN7, ruleN8,
                ruleN9, ruleN10, ruleN11, ruleN12, ruleN13, ruleN14, ruleN15, ruleN16, ruleN17, ruleN18, ruleN19,
                ruleN20 }, null);
            // Saving stops if the combo or S15 has an error, or if the column named in ioType is
            // the TYPE field.
            if (0 != this.dxVErrorProvider1.GetError(cmbGys).Length ||
                0 != this.dxVErrorProvider1.GetError(S15).Length ||
                0 == string.Compare("TYPE", this.gv1.Columns[ioType.Text.Trim()].FieldName, true))
            {
                MessageBox.Show("来往单位未填写完整，请重新输入。"); return;
            }
            // Saving also stops if the column named in ioSPBM is SPBM or the one named in ioSPSL
            // is SPSL.
            if (0 == string.Compare("SPBM", this.gv1.Columns[ioSPBM.Text.Trim()].FieldName, true) ||
                0 == string.Compare("SPSL", this.gv1.Columns[ioSPSL.Text.Trim()].FieldName, true))
            {
                MessageBox.Show("用户选择的自定义列重复，分别是：产品编号、数量。程序无法自动分辨各列。请重新设置列。");
                return;
            }
            // Each grid row's first-column code is counted across the table; if rows 1 and 3 both
            // hold "A01", the count at row 1 is 2 and the message reports row 1.
            for (int i = 0; i < this.gv1.RowCount; ++i)
            {
                if (1 < Do_FindRowbh(this.gv1.GetDataRow(i)[0].ToString().Trim()))
                {
                    MessageBox.Show("第" + (i + 1).ToString() + "行的产品编号和前面某一行的产品编号重复，无法完成保存。", "错误提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            #endregion

            // ioRK is set before DialogResult closes the dialog, so callers read "SaleIn" from it.
            ioRK.Text = "SaleIn";
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 保存和增加新行

        /// <summary>
        /// 查找编号相同行的个数
        /// </summary>
        /// <param name="sBH">编号</param>
        /// <returns>编号相同行的个数</returns>
        public int Do_FindRowbh(string sBH)
        {
            // Compares the trimmed first column of every table row case-insensitively, so "a01 "
            // and "A01" count as the same code.
            int iCount = 0;
            for (int i = 0; i < this.dsBill.Tables[0].Rows.Count; ++i)
            {
                if (0 == string.Compare(dsBill.Tables[0].Rows[i][0].ToString().Trim(), sBH, true))
                    ++iCount;
            }
            return iCount;
        }
        #endregion

        #region TypeEdit事件
        /// <summary>
        /// The handler is empty, so value changes in this editor have no effect here.
        /// </summary>
        void EditType_HYner4Prolong_EditValueChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
