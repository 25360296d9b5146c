/*
 * Runs a stocktaking session over a temporary stocktaking header table and detail table. The
 * pending record is loaded into the goods grid, the user edits counted, scrap and total
 * quantities, and some edits are written straight back to the temporary tables. Data is loaded
 * through the button2 handler, which fills the part combo box and then calls
 * InitDlgStocktakingData. That method raises the shared _IsInit flag so the guarded grid and memo
 * handlers skip their database writes while the grid is rebound. Multi-step database work runs
 * between BeginTrans and Commit, with Rollback in the catch, and a user-initiated close asks
 * before deleting the temporary tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

using ZalneNex;
using ZalneNex.Utility;
using ZalneNex.Dev;
using ZalneNex.Interface;
using PublicFunc = ZalneNex.Dev.PublicFunc;

using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo.Report
{
    /// <summary>
    /// 盘点窗体
    /// 2012-06-07   
    /// </summary>
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {

        #region 变量、属性
        
        /// <summary>
        /// Starts as Invalid and is passed to ThisPublic.InitGoodsPartInfo. After that,
        /// cboPart_SelectedIndexChanged rewrites it from the combo box's display text.
        /// </summary>
        private GoodsPartInfo _eGoodsPartInfo = GoodsPartInfo.Invalid;

        /// <summary>
        /// True only while InitDlgStocktakingData rebinds the grid and memo. The RowCountChanged,
        /// CellValueChanged and memo TextChanged handlers return early while it is set, so loading
        /// does not echo the loaded values back into the temporary tables.
        /// </summary>
        private bool _IsInit = false;                   // 是否已初始化

        /// <summary>
        /// Taken once when the form is constructed; the constructor uses it to show this form as an
        /// MDI child.
        /// </summary>
        private Main _parent = Main.Instance;
        #endregion

        #region 初始化 构造函数

        public dlgStocktaking()
        {
            // Designer controls must exist before ShowMdiChild and Event, because Event subscribes
            // to their events.
            InitializeComponent();

            _parent.ShowMdiChild(this);
            // Handlers are attached here, before Load runs.
            Event();
        }

        #endregion

        private void dlgStocktaking_Load(object sender, EventArgs e)
        {
            base.Focus();

            // Editing starts enabled. InitDlgStocktakingData later turns it off when the loaded
            // record's nState is non-zero.
            gvGoods.OptionsBehavior.Editable = true;
            // Load subscribes this handler; InitColumn also subscribes it when it is called with
            // true.
            gvGoods.CustomDrawCell += new RowCellCustomDrawEventHandler(gvGoods_CustomDrawCell);
            
            Refresh();
        }

        #region 初始化
        
        /// <summary>
        /// Fills cboPart from the current _eGoodsPartInfo and then selects the first entry.
        /// </summary>
        private void InitPartInfo()
        {
            // 加载分类角标
            ThisPublic.InitGoodsPartInfo(cboPart, _eGoodsPartInfo);

            // Throws if ThisPublic.InitGoodsPartInfo added no items, because index 0 would then be
            // out of range.
            cboPart.SelectedIndex = 0;               // 默认选中第一个
        }

        /// <summary>
        /// Fetches the id of the temporary stocktaking and its StocktakingInfo, then either binds
        /// the stored goods table and memo or, when nID is 0, shows a newly generated stocktaking
        /// number in the title. In both cases the number is appended to whatever the title already
        /// holds.
        /// </summary>
        private void InitDlgStocktakingData()
        {
            // Raised before the memo text and DataSource are assigned, because both assignments
            // can raise the guarded change events.
            _IsInit = true;

            // 标签
            long nID = DataCRUD.GetTempStocktaking();
            StocktakingInfo info = DataCRUD.GetStocktakingInfo(nID);
            
            // An nID of 0 is treated as "no temporary record", so the form shows a new number and
            // binds no grid data.
            if (info.nID != 0)
            {

                this.Text = string.Format("{0}  {1}", this.Text, info.sStocktakingNo);              // 如果是未保存的盘点，就添加盘点单号
                txtmemo.Text = info.sMemo;
                
                // The grid is bound to info.TableGoods itself, so grid edits land in that table.
                gcGoods.DataSource = info.TableGoods;


                // 由区域来控制是否可编辑
                if (info.nState != 0)
                {
                    // A record whose nState is non-zero is shown read-only.
                    gvGoods.OptionsBehavior.Editable = false;
                }
            }
            else
            {
                string sStocktakingNo = DataCRUD.GetNewStocktakingNo();
                this.Text = string.Format("{0}  {1}", this.Text, sStocktakingNo);
            }

            
            // Reset only on normal completion; any guarded handler stays silent until this line
            // runs.
            _IsInit = false;
        }

        #endregion

        #region 绘画

        /// <summary>
        /// Does nothing unless bInit is true. Otherwise it resolves the column-config file path for
        /// this form's grid and hands the grid and its context menu to DevColumnConfig.
        /// </summary>
        private void InitColumn(bool bInit)
        {
            if (!bInit) return;
            
            String sFileColumnConfigPath = DevColumnConfig.Instance.GetGridColumnConfativePath(this.Name, gvGoods);

            // 铭感颜色
            gvGoods.CustomDrawCell += new RowCellCustomDrawEventHandler(gvGoods_CustomDrawCell);

            // 自定义列显示
            DevColumnConfig.Instance.InitGridColumnConfig(gvGoods, cmsGoodsContextMenu, sFileColumnConfigPath);
        }

        /// <summary>
        /// 非零的差异、实存、合计值以红色粗体显示
        /// </summary>
        private void gvGoods_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Highlights only the nDifference, nReal and nSum field names. A cell is skipped when
            // its value is null, DBNull or parses to 0; for example 0 stays plain while -3 turns
            // bold red.
            if (gvGoods == null) return;

            GridColumn column = e.Column;                               // 当前列的名称
            if (column.FieldName != "nDifference" &&
                column.FieldName != "nReal" &&
                column.FieldName != "nSum")
                return;


            if (e.CellValue == null || e.CellValue == DBNull.Value) return;
            // double.Parse runs on the cell's string form, so the value must be numeric text in
            // the current culture.
            if (double.Parse(e.CellValue.ToString()) == 0) return;

            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            e.Appearance.ForeColor = Color.Red;
        }

        #endregion

        #region 事件
        
        private void Event()
        {
            // The return value of FindForm is not used.
            base.FindForm();

            btnClose.Click += new EventHandler(btnClose_Click);
            btnGoodsSelect.Click += new EventHandler(btnGoodsSelect_Click);
            btnSaveUnResult.Click += new EventHandler(btnSaveUnResult_Click);


            // Row-count and cell-value handlers both write back to the temporary tables unless
            // _IsInit is set.
            gvGoods.RowCountChanged += new EventHandler(gvGoods_RowCountChanged);
            gvGoods.CellValueChanged += new CellValueChangedEventHandler(gvGoods_CellValueChanged);

            #region 快捷键

            this.KeyDown += new KeyEventHandler(dlgStocktaking_KeyDown);                             // 窗体按法

            #endregion

            mi_InitCurColumn.Click += new EventHandler(mi_InitCurColumn_Click);
            mi_Import.Click += new EventHandler(mi_Import_Click);
            miBeginningQuantiy.Click += new EventHandler(miBeginningQuantiy_Click);
            miFileName.Click += new EventHandler(miFileName_Click);
            miCurDateAndFileName.Click += new EventHandler(miCurDateAndFileName_Click);
            mi_Print.Click += new EventHandler(mi_Print_Click);
            mi_Export.Click += new EventHandler(mi_Export_Click);
            btnGoodsSelectCodeColumn.Click += new EventHandler(btnGoodsSelectCodeColumn_Click);
            this.FormClosing += new FormClosingEventHandler(dlgStocktaking_FormClosing);
            // button2 is the entry point that loads the combo box and the stocktaking data.
            button2.Click += new EventHandler(button2_Click);
        }

        #region 菜单事件

        /// <summary>
        /// 鼠标右键菜单的    外部导入  按钮
        /// </summary>
        void mi_Import_Click(object sender, EventArgs e)
        {
            // Only a Yes or No answer from the import dialog continues; any other result ends the
            // import.
            DialogResult dr = ZalneNex.Utility.Import.frmImportSelect_Stocking.Show();
            if (dr != DialogResult.Yes && dr != DialogResult.No)
                return;

            // The imported rows are read from the summary value of the goods code column. When
            // that value is not a DataView or has no rows, an error is shown and nothing is
            // written.
            DataView dv = colGoodsCode.SummaryItem.SummaryValue as DataView;
            if (dv == null || dv.Count == 0)
            {
                PublicFunc.MsgError("尚未导入数据");
                return;
            }

            DataTable dt = dv.ToTable();


            Double nDifference = 0;
            Double nSum = 0;

            // A caption is used only when it splits on '_' into exactly three parts, and the third
            // part is parsed as a number. For example, a caption "a_b_12" yields 12; a caption
            // with two parts leaves the value at 0.
            string[] sDifferenceArr = dt.Columns.Contains("up_nStocking") ? dt.Columns["up_nStocking"].Caption.Split('_') : null;
            if (sDifferenceArr != null && sDifferenceArr.Length == 3)
            {
                nDifference = Double.Parse(sDifferenceArr[2].ToString());
            }

            string[] sSumArr = dt.Columns.Contains("up_na") ? dt.Columns["up_na"].Caption.Split('_') : null;
            if (sSumArr != null && sSumArr.Length == 3)
            {
                nSum = Double.Parse(sSumArr[2].ToString());
            }

            // 导入数据
            DataMgr.Instance.Sql.ExecuteScale("cmdStocking_ImportData", nDifference, nSum, dt);


            // Reloads after the stored command so the grid shows the imported rows. The success
            // message reports nSum as the imported count.
            InitDlgStocktakingData();
            PublicFunc.MsgSuccess("成功导入：" + nSum + "条");

        }

        /// <summary>
        /// Inside one transaction, sets each detail row of the current temporary stocktaking so its
        /// counted quantity equals its stored quantity and its difference is 0. It then commits and
        /// reloads the grid.
        /// </summary>
        void miBeginningQuantiy_Click(object sender, EventArgs e)
        {
            try
            {
                DataMgr.Instance.Sql.BeginTrans();

                // The id returned by GetTempStocktaking is passed to GetStocktakingInfo, and the
                // update is keyed on info.nID.
                long nGoodsID = DataCRUD.GetTempStocktaking();
                StocktakingInfo info = DataCRUD.GetStocktakingInfo(nGoodsID);

                string strSql = "Update tbStockingDetail_Temp Set up_nStocking=up_nGoodsStore,up_nDifference=0 Where up_nStockingid = '" + info.nID + "'";
                DataMgr.Instance.Sql.ExecuteNonQuery(strSql);


                DataMgr.Instance.Sql.Commit();

                PublicFunc.MsgSuccess("初始化成功");
                // Reload happens only after Commit; on an exception the catch rolls back and shows
                // the message instead.
                InitDlgStocktakingData();
            }
            catch (Exception exp) { DataMgr.Instance.Sql.Rollback(); PublicFunc.MsgError("错误：" + exp.Message); return; }
        }

        // 导出初始化列
        void mi_InitCurColumn_Click(object sender, EventArgs e)
        {
            try
            {
                DataMgr.Instance.Sql.BeginTrans();

                // Looks up the temporary stocktaking the same way as miBeginningQuantiy_Click and
                // passes its nID, with two zeros, to the stored command.
                long nGoodsID = DataCRUD.GetTempStocktaking();
                StocktakingInfo info = DataCRUD.GetStocktakingInfo(nGoodsID);

                // 导入数据
                DataMgr.Instance.Sql.ExecuteScale("cmdStocking_ImportData_Spence", info.nID, 0, 0);

                DataMgr.Instance.Sql.Commit();

                PublicFunc.MsgSuccess("初始化成功");
                InitDlgStocktakingData();
               
            }
            catch (Exception exp) { DataMgr.Instance.Sql.Rollback(); PublicFunc.MsgError("错误：" + exp.Message); return; }
        }

        /// <summary>
        /// Only toggles the menu item's check mark; no other code shown here reads it.
        /// </summary>
        void miCurDateAndFileName_Click(object sender, EventArgs e)
        {
            miCurDateAndFileName.Checked = !miCurDateAndFileName.Checked;
        }

        void miFileName_Click(object sender, EventArgs e)
        {
            miFileName.Checked = !miFileName.Checked;
        }

        #endregion

        /// <summary>
        /// Escape closes the form. Enter or Tab moves focus by sending a Tab, either when no
        /// control has focus or when btnGoodsSelect has it; in every other case the key does
        /// nothing here.
        /// </summary>
        void dlgStocktaking_KeyDown(object sender, KeyEventArgs e)
        {
            // 关闭
            if (e.KeyCode == Keys.Escape) { base.Close(); return; }

            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                // 窗体默认焦点是无焦点
                if (ActiveControl == null)
                {
                    SendKeys.Send("{Tab}");
                    return;
                }

                // 一你的当前焦点为基础条件
                switch (ActiveControl.Name)
                {
                    // 从 单位组 到   最后一个TextEdit控件  跳至下一输入空间   完成跳转
                    case "btnGoodsSelect":
                        SendKeys.Send("{Tab}");
                        break;
                }

                return;
            }
        }

        /// <summary>
        /// Writes the grid's current row count to the row-count column of every row in
        /// tbStocking_Temp, because the update has no Where clause. It is skipped during loading.
        /// </summary>
        void gvGoods_RowCountChanged(object sender, EventArgs e)
        {
            if (_IsInit) return;

            DataMgr.Instance.Sql.ExecuteNonQuery("Update tbStocking_Temp Set up_nGoodsRowCount = '" + gvGoods.RowCount + "'");

        }


        /// <summary>
        /// 退出
        /// </summary>
        void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// 盘点商品选择
        /// </summary>
        void btnGoodsSelect_Click(object sender, EventArgs e)
        {
            // Opens the goods picker with the grid control and view so the picked goods can be
            // added to this grid.
            dlgStocktaking_Goods.Instance(this, gcGoods, gvGoods);
        }

        /// <summary>
        /// 导出
        /// </summary>
        void mi_Export_Click(object sender, EventArgs e)
        {
            // Exports the goods grid under a fixed file title.
            ThisPublic.Export(this.gcGoods, "盘点_商品");
        }

        /// <summary>
        /// 打印
        /// </summary>
        void mi_Print_Click(object sender, EventArgs e)
        {
            // Prints the goods grid using the window title, which includes the stocktaking number.
            ThisPublic.Print(gcGoods, this.Text);
        }

        #region 编辑

        /// <summary>
        /// Saves the memo on every text change, doubling single quotes so the text stays inside the
        /// quoted SQL literal. For example, O'Neil is written as O''Neil.
        /// </summary>
        private void txtmemoNew_TextChanged(object sender, EventArgs e)
        {
            if (_IsInit) return;

            DataMgr.Instance.Sql.ExecuteNonQuery("Update tbStocking_Temp Set up_sMemo = '" + txtmemo.Text.Replace("'", "''") + "'");
        }

        /// <summary>
        /// Maps the combo box's display text to a GoodsPartInfo value; any text not in the list
        /// gives Invalid.
        /// </summary>
        private void cboPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboPart.Text)
            {
                case "全部商品":
                    _eGoodsPartInfo = GoodsPartInfo.All;
                    break;
                case "按分类盘点":
                    _eGoodsPartInfo = GoodsPartInfo.CategoryID;
                    break;
                case "按厂商分类盘点":
                    _eGoodsPartInfo = GoodsPartInfo.CompanyID;
                    break;
                case "按全部商品调整库存为零":
                    _eGoodsPartInfo = GoodsPartInfo.Clean;
                    break;
                default:
                    _eGoodsPartInfo = GoodsPartInfo.Invalid;
                    break;
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        void gvGoods_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Skipped while loading, so rebinding does not trigger recalculation.
            if (_IsInit) return;

            try
            {

                if (gvGoods == null) return;

                // 当前列名
                GridColumn column = e.Column;

                // 计算“实存数量”值
                if (column.FieldName == "up_nReal" || column.FieldName == "up_nScrap")
                {
                    // 选中行
                    int index = e.RowHandle;

                    // 实存数量
                    double nReal = Math.Round(double.Parse(gvGoods.GetRowCellValue(index, "up_nReal").ToString()));

                    // 损耗数量
                    double nScrap = Math.Round(double.Parse(gvGoods.GetRowCellValue(index, "up_nScrap").ToString()));

                    // 实存数量 = 实际存储量 - 损耗数量
                    Double nSum = nReal - nScrap;
                    gvGoods.SetRowCellValue(index, colnSum, nSum);
                    gvGoods.SetRowCellValue(index, colnDifference, nSum - Math.Round(double.Parse(gvGoods.GetRowCellValue(index, "up_nGoodsStore").ToString())));
                }

                // 式存数量修改后需 重新计算 盘亏/盘盈
                if (column.FieldName == "up_nSum")
                {
                    // 选中行
                    int index = e.RowHandle;

                    // 盘亏/盘盈 = 实存数量 - 数据表中库存
                    gvGoods.SetRowCellValue(index, colnDifference, Math.Round(double.Parse("0" + gvGoods.GetRowCellValue(index, "up_nSum"))) - Math.Round(double.Parse(gvGoods.GetRowCellValue(index, "up_nGoodsStore").ToString())));
                }
            }
            catch (Exception exp) { ZalneNex.PublicFunc.ShowExceptionErr(exp, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { this.Name.ToString() }); }

        }

        #endregion

        /// <summary>
        /// Registers stocktaking help for the form and fast-key help for the tab control.
        /// </summary>
        void btnHelp_Click(object sender, EventArgs e)
        {
            HelpManager.Instance.Add(this,HelpType.StockTaking);
            HelpManager.Instance.Add(tabControl1, HelpType.FormFastKeyInfo);
        }

        /// <summary>
        /// Requires at least one selected grid row and an OK confirmation. It then reloads the
        /// temporary stocktaking, refuses an empty goods table, and saves the info and runs the
        /// stocktaking procedure in one transaction.
        /// </summary>
        void StocktakingSave(Boolean isShowMsg)
        {
            if (gvGoods.SelectedRowsCount == 0)
            {
                PublicFunc.MsgError("请选择一个商品进行修改");
                return;
            }
            if (MessageBox.Show("是否确认盘点库存?", "提示", MessageBoxButtons.OKCancel).Equals(DialogResult.OK) == false) return;

            long nGoodsID = DataCRUD.GetTempStocktaking();
            StocktakingInfo info = DataCRUD.GetStocktakingInfo(nGoodsID);

            // This checks the freshly loaded info, not the grid, so unsaved grid edits do not
            // count here.
            if (info.TableGoods.Rows.Count == 0)
            {
                PublicFunc.MsgError("未选中任何商品");
                return;
            }

            try
            {
                DataMgr.Instance.Sql.BeginTrans();

                // 保存数据
                if (DataCRUD.SaveStocktaking(info) == false)
                {
                    PublicFunc.MsgError("保存失败");
                    DataMgr.Instance.Sql.Rollback();
                    return;
                }
                string strTime = TimeFunc.GetTimeString(DateTime.Now);
                // 执行盘点
                string strSql = string.Format("Exec {0} @nStockingID = '{1}',@sStockingDate = '{2}'", zalbeVo.Properties.Settings.Default.cmdStockingInfoExec, info.nID,strTime);    
                // 保存完后，执行盘点过程，更新商品库存及损溢字段 
                DataMgr.Instance.Sql.ExecuteNonQuery(strSql);

                // The success message is shown before Commit, so a commit failure reaches the
                // catch after the user has already seen success.
                if (isShowMsg) PublicFunc.MsgSuccess("盘点成功");
                DataMgr.Instance.Sql.Commit();
                // Close is a user close, so dlgStocktaking_FormClosing still asks before deleting
                // the temporary tables.
                base.Close();
            }
            catch (Exception exp) { DataMgr.Instance.Sql.Rollback(); PublicFunc.MsgError("失败：" + exp.Message); return; }
        }

        /// <summary>
        /// After the user confirms, saves through the grid-based SaveStocktaking overload with its
        /// flag set to true, inside a transaction. It then commits and closes.
        /// </summary>
        void btnSaveUnResult_Click(object sender, EventArgs e)
        {
            if (PublicFunc.MsgQuestion("修改好数据之后，再保存不使库存改变的数据？"))
            {
                try
                {
                    DataMgr.Instance.Sql.BeginTrans();

                    // 保存数据
                    if (DataCRUD.SaveStocktaking(tabPage_StockConditions.TabIndex, gvGoods, true) == false)
                    {
                        PublicFunc.MsgError("保存失败");
                        DataMgr.Instance.Sql.Rollback();
                        return;
                    }
                    DataMgr.Instance.Sql.Commit();
                    PublicFunc.MsgSuccess("盘点处理成功");
                    base.Close(); 
                }
                catch (Exception exp) { DataMgr.Instance.Sql.Rollback(); PublicFunc.MsgError("失败：" + exp.Message); return; }
            }
        }

        /// <summary>
        /// Reuses the row delete by passing null arguments, which btnDel_Click does not read.
        /// </summary>
        void btnSingleClearDataTable_Click(object sender, EventArgs e)
        {
            btnDel_Click(null, null);
        }

        /// <summary>
        /// Deletes every row of the two permanent tables and the two temporary tables in one
        /// transaction, then reloads. Once the tables are empty, the load takes the new-number
        /// branch.
        /// </summary>
        private void btnWholeClearDataTable_Click(object sender, EventArgs e)
        {
            try
            {
                DataMgr.Instance.Sql.BeginTrans();

                // 清空盘点商品表和详细盘点商品表
                DataMgr.Instance.Sql.ExecuteForTable("Delete From tbStocking");
                DataMgr.Instance.Sql.ExecuteForTable("Delete From tbStockingDetail");

                DataMgr.Instance.Sql.ExecuteForTable("Delete From tbStocking_Temp");
                DataMgr.Instance.Sql.ExecuteForTable("Delete From tbStockingDetail_Temp");


                DataMgr.Instance.Sql.Commit();
                PublicFunc.MsgSuccess("清空成功");
                InitDlgStocktakingData();
            }
            catch (Exception exp) { DataMgr.Instance.Sql.Rollback(); PublicFunc.MsgError("错误：" + exp.Message); return; }
        }

        /// <summary>
        /// Zeroes the sales, purchase, scrap, cost, price, quantity, difference and total columns
        /// in the selected rows. With no selection it first selects every row, so all rows are
        /// cleared.
        /// </summary>
        void btnClearOnInsepect_Click(object sender, EventArgs e)
        {
            Double nBeginningQuantiy = 0;
            Double nInspectQuantiy = 0;
            Double nDifference = 0;
            Double nSaleCnt = 0;
            Double nPurchaseCnt = 0;
            Double nCost = 0;
            Double nPrice = 0;
            Double nSum2 = 0;
            Double nSum = 0;
            Double nScrap = 0;
            Double nScrapCost = 0;

            if (gvGoods.SelectedRowsCount != 0)
            {
                int[] iSelectRow = gvGoods.GetSelectedRows();
                for (int i = 0; i < iSelectRow.Length; i++)
                {
                    // The values are written to the underlying DataRow rather than through the
                    // view.
                    DataRow drow = gvGoods.GetDataRow(iSelectRow[i]);

                    drow["up_nSaleCnt"] = nSaleCnt;
                    drow["up_nPurchaseCnt"] = nPurchaseCnt;
                    drow["up_nScrap"] = nScrap;
                    drow["up_nScrapCost"] = nScrapCost;
                    drow["up_nCost"] = nCost;
                    drow["up_nPrice"] = nPrice;

                    drow["up_nBeginningQuantiy"] = nBeginningQuantiy;
                    drow["up_nInspectQuantiy"] = nInspectQuantiy;
                    // The counted quantity takes the inspect value and the stored quantity takes
                    // the beginning value, and both are 0 here.
                    drow["up_nStocking"] = nInspectQuantiy;
                    drow["up_nDifference"] = nDifference;
                    drow["up_nGoodsStore"] = nBeginningQuantiy;

                    drow["up_nSum"] = nSum;
                    drow["up_nSum2"] = nSum2;
                }
            }
            else
            {
                gvGoods.SelectAll();
                int[] iSelectRow = gvGoods.GetSelectedRows();
                for (int i = 0; i < iSelectRow.Length; i++)
                {
                    DataRow drow = gvGoods.GetDataRow(iSelectRow[i]);

                    drow["up_nSaleCnt"] = nSaleCnt;
                    drow["up_nPurchaseCnt"] = nPurchaseCnt;
                    drow["up_nScrap"] = nScrap;
                    drow["up_nScrapCost"] = nScrapCost;
                    drow["up_nCost"] = nCost;
                    drow["up_nPrice"] = nPrice;

                    drow["up_nBeginningQuantiy"] = nBeginningQuantiy;
                    drow["up_nInspectQuantiy"] = nInspectQuantiy;
                    drow["up_nStocking"] = nInspectQuantiy;
                    drow["up_nDifference"] = nDifference;
                    drow["up_nGoodsStore"] = nBeginningQuantiy;

                    drow["up_nSum"] = nSum;
                    drow["up_nSum2"] = nSum2;
                }
            }
        }

        /// <summary>
        /// Any failure while deleting or refreshing is reported only as a generic error message.
        /// </summary>
        void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                gvGoods.DeleteSelectedRows();

                // After deleting, the grid view is refreshed over the edited table it is bound to.
                gvGoods.RefreshData();
            }
            catch { PublicFunc.MsgError("删除失败"); }
        }


        #endregion

        // 条码查询
        void btnGoodsSelectCodeColumn_Click(object sender, EventArgs e)
        {
            dlgStocktaking_Goods.Instance(this, gcGoods, gvGoods, this.colGoodsCode);
        }

        /// <summary>
        /// Shows a wait cursor, fills the part combo box, loads the stocktaking data and centres
        /// the form. Only after all of that does it restore the default cursor.
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
            // 处理鼠标相应
            Cursor.Current = Cursors.WaitCursor;

            #region 初始化功能

            // 初始“盘点单公共选项”的数据
            InitPartInfo();

            #endregion

            // 处理鼠标相应
            Cursor.Current = Cursors.WaitCursor;

            // 加载数据(主要是要加载盘点表+盘点单表)
            InitDlgStocktakingData();


            // 迁移窗体至中心点
            base.CenterToScreen();

            // 处理鼠标相应
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Acts only for user closes and Windows shutdown. Confirming deletes both temporary tables
        /// in a transaction and lets the close go on; declining cancels the close.
        /// </summary>
        void dlgStocktaking_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                // Other close reasons return before any prompt, so the temporary tables are left
                // as they are.
                if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.WindowsShutDown) return;

                if (ZalneNex.Dev.PublicFunc.MsgQuestion("确认要退出吗？退出后将自动清空保留记录。"))
                {
                    DataMgr.Instance.Sql.BeginTrans();

                    // 清空盘点商品表和详细盘点商品表
                    DataMgr.Instance.Sql.ExecuteForTable("Delete From tbStocking_Temp");
                    DataMgr.Instance.Sql.ExecuteForTable("Delete From tbStockingDetail_Temp");

                    DataMgr.Instance.Sql.Commit();

                    PublicFunc.MsgSuccess("成功清空温度");

                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch { DataMgr.Instance.Sql.Rollback(); ZalneNex.PublicFunc.ShowExceptionErr(new Exception("客户端退出程序处理失败"), System.Reflection.MethodInfo.GetCurrentMethod()); }
        }

        // 商品编号 的键盘事件
        private void txtGoodsNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled. A trimmed code must be exactly 13 characters, otherwise an
            // error sound plays and the text is kept for correction.
            if (e.KeyCode == Keys.Enter)
            {
                string sTxtGoodsNumber = txtGoodsNumber.Text.ToString().Trim();
                if (sTxtGoodsNumber.Length != 13)
                {
                    ZalneNex.PublicFunc.PlayErrorSound();
                    return;
                }

                // Looks the code up through the goods picker against the goods code column, then
                // clears the box and refocuses it for the next scan.
                dlgStocktaking_Goods.Instance(this, gcGoods, gvGoods, this.colGoodsCode, sTxtGoodsNumber);
                
                txtGoodsNumber.Text = "";
                txtGoodsNumber.Focus();
            }
        }

    }

}
