/*
 * Static helpers shared by the forms. They fill DevExpress ComboBoxEdit lists from DataCRUD
 * queries, and they gate printing, export and copying behind DataUser permissions and
 * Main.Instance.CanUse. They also apply grid formatting, column removal and cell colouring. The
 * pricing helpers read SysCfg settings at each call to choose cost, member and POS payable
 * amounts, and they round money with midpoint-away-from-zero rounding. No state is kept in the
 * class. Every combo initializer except InitComboYearMonth clears the list before adding rows, so
 * it can be called again to refresh it. SelectSupplierInfo expects a list already filled by
 * InitSupplierInfo.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using ZalneNex.Db;
using ZalneNex.Utility;
using ZalneNex.Dev;
using ZalneNex;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;


namespace zalbeVo.Data
{
    public class ThisPublic
    {
        /// <summary>
        /// 初始化年月数据
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="bYear"></param>
        /// <param name="dtNow"></param>
        public static void InitComboYearMonth(ComboBoxEdit combo, bool bYear, DateTime dtNow)
        {
            // Items are appended without clearing, so a second call adds another set. Year mode
            // lists twenty years counting down from the clock year: if it is year Y, the items are
            // Y down to Y-19. The selected text comes from dtNow instead, so a dtNow outside that
            // range still shows as text with no matching item.
            if (bYear)
            {
                DateTime now = DateTime.Now;
                for (int i = now.Year; i > now.Year - 20; i--)
                {
                    combo.Properties.Items.Add(i.ToString());
                }
                combo.Text = dtNow.Year.ToString();
            }
            else
            {
                // Month mode adds 1 to 12, each formatted with the same format string used for
                // combo.Text below, so the text set from dtNow.Month matches one of the items.
                for (int m = 1; m <= 12; m++)
                {
                    combo.Properties.Items.Add(m.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(118288)));
                }
                combo.Text = dtNow.Month.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(118288));
            }
        }
        /// <summary>
        /// 给GridView修改外观
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the column whose caption equals this string is recoloured; every other column
            // keeps its default appearance.
            if (e.Column.Caption != GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(118296))
                return;
            // The null check must come before ToString below, or a null cell would throw
            // NullReferenceException.
            if (e.CellValue == null)
                return;
            // Either of two cell texts turns the font red; only the appearance changes, never the
            // cell value.
            if (e.CellValue.ToString() == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(118304)
                || e.CellValue.ToString() == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(118310))
                e.Appearance.ForeColor = Color.Red;
        }
        /// <summary>
        /// 初始化商品分类下拉列表
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="infoType"></param>
        public static void InitGoodsPartInfo(ComboBoxEdit combo, GoodsPartInfo infoType)
        {
            // Only the first column of each returned row becomes item text, and clearing first
            // lets the method refresh a combo that was already filled.
            DataTable dt = DataCRUD.GetGoodsPartInfo(infoType);
            combo.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        /// <summary>
        /// 初始化商品类型下拉列表
        /// </summary>
        /// <param name="combo"></param>
        public static void InitGoodsTypeInfo_Sale(ComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            // Category names come first, then other-sale type names, in one flat list of strings
            // that does not record which source an item came from; a name present in both tables
            // appears twice.
            foreach (DataRow dr in DataCRUD.GetGoodsPartInfo(GoodsPartInfo.类别).Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
            DataTable dt = DataCRUD.GetOtherSaleTypeInfo();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        /// <summary>
        /// 初始化客户信息
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="nID"></param>
        public static void InitCustomerInfo(ComboBoxEdit combo, long nID)
        {
            // Stays -1 unless a row's key matches nID, and a SelectedIndex of -1 leaves the combo
            // with no selection, so passing -1 as nID always gives no selection.
            int comboIndex = -1;
            DataTable dt = DataCRUD.GetCustomerInfo();
            combo.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Each item carries a key and a display name taken from two named columns. The
                // direct (long) and (string) casts unbox exactly, so a column holding another
                // numeric type or DBNull throws InvalidCastException.
                ItemKeyValue<long, string> itemValue = new ItemKeyValue<long, string>((long)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352)], (string)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(40)]);
                int index = combo.Properties.Items.Add(itemValue);
                // The loop does not stop at a match, so if several rows share the key, the last
                // matching index wins.
                if (nID != -1 && itemValue.Key == nID)
                    comboIndex = index;
            }
            combo.SelectedIndex = comboIndex;
        }
        /// <summary>
        /// 初始化供应商信息
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="nID"></param>
        public static void InitSupplierInfo(ComboBoxEdit combo, long nID)
        {
            // Same scheme as InitCustomerInfo but over supplier rows; the items are ItemKeyValue
            // objects, which SelectSupplierInfo relies on.
            DataTable dt = DataCRUD.GetSupplierInfo();
            int comboIndex = -1;
            combo.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                ItemKeyValue<long, string> itemValue = new ItemKeyValue<long, string>((long)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352)], (string)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(40)]);
                int index = combo.Properties.Items.Add(itemValue);
                if (nID != -1 && itemValue.Key == nID)
                    comboIndex = index;
            }
            combo.SelectedIndex = comboIndex;
        }
        /// <summary>
        /// 选择供应商
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="nID"></param>
        public static void SelectSupplierInfo(ComboBoxEdit combo, long nID)
        {
            // A non-positive ID clears the selection first, yet the loop below still runs, so an
            // item whose key equals that ID would still be selected.
            if (nID <= 0)
                combo.SelectedIndex = -1;
            // The foreach casts every item to ItemKeyValue<long, string>, so the combo must hold
            // only such items, as InitSupplierInfo produces; a plain string item throws
            // InvalidCastException. When no key matches, the earlier selection stays.
            foreach (ItemKeyValue<long, string> itemValue in combo.Properties.Items)
            {
                if (itemValue.Key == nID)
                {
                    combo.SelectedItem = itemValue;
                    break;
                }
            }
        }
        /// <summary>
        /// 初始化会员类型信息
        /// </summary>
        /// <param name="combo"></param>
        public static void InitMemberTypeInfo(ComboBoxEdit combo)
        {
            DataTable dt = DataCRUD.GetMemberTypeInfo();
            combo.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        /// <summary>
        /// 初始化出库业务的出库类型
        /// </summary>
        /// <param name="combo"></param>
        public static void InitOutTypeInfo(ComboBoxEdit combo)
        {
            DataTable dt = DataCRUD.GetOutTypeInfo();
            combo.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows) 
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        /// <summary>
        /// 初始化经手人
        /// </summary>
        /// <param name="combo"></param>
        public static void InitOperatorComboInfo(ComboBoxEdit combo)
        {
            DataTable dt = DataCRUD.GetOperatorInfo();
            combo.Properties.Items.Clear();
            foreach(DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        /// <summary>
        /// 初始化支付方式
        /// </summary>
        /// <param name="combo"></param>
        public static void InitCashTypeComboInfo(ComboBoxEdit combo)
        {
            DataTable dt = DataCRUD.GetCashFlowTypeInfo();
            combo.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows) 
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        /// <summary>
        /// 初始化其他销售类型
        /// </summary>
        /// <param name="combo"></param>
        public static void InitOtherSaleTypeComboInfo(ComboBoxEdit combo)
        {
            DataTable dt = DataCRUD.GetOtherSaleTypeInfo();
            combo.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        /// <summary>
        /// 初始化其他销售品牌
        /// </summary>
        /// <param name="combo"></param>
        public static void InitOtherSaleBrandComboInfo(ComboBoxEdit combo)
        {
            DataTable dt = DataCRUD.GetOtherSaleBrandInfo();
            combo.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows) 
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        /// <summary>
        /// 初始化往来科目
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="nType"></param>
        public static void InitRecPaySubjectInfo(ComboBoxEdit combo, int nType)
        {
            // nType is passed straight to the DataCRUD query; as in the other initializers, only
            // the first column of each row becomes item text.
            DataTable dt = DataCRUD.GetRecPaySubjectInfo(nType);
            combo.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        /// <summary>
        /// 初始化往来人员
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="nType"></param>
        public static void InitRecPayPersonInfo(ComboBoxEdit combo, int nType)
        {
            DataTable dt = DataCRUD.GetRecPayPersonInfo(nType);
            combo.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="strTitle"></param>
        public static void Print(GridControl grid, string strTitle)
        {
            string strBillPerson;
            // The permission is checked first and reports its own message; CanUse is consulted
            // only for users who hold the print permission.
            if (!DataUser.HasPowerWithMsg(PowerType.其他功能_打印))
                return;
            if (!Main.Instance.CanUse())
                return;
            // The bill-person caption is the string from lLjh8o474k(118318) followed by the
            // current user's 姓名.
            strBillPerson = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(118318) + DataUser.CurrentUser.姓名;
            // In the free version the caption is replaced entirely by a formatted string built
            // from SysCfg.m_strBillPerson, not from the logged-in user.
            if (SysCfg.FreeVersion)
                strBillPerson = String.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(118330), SysCfg.m_strBillPerson);
            DevPrint.Print(grid, strTitle, strBillPerson, true);
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="strTitle"></param>
        public static void Export(GridControl grid, string strTitle)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.其他功能_导出))
                return;
            // A failed CanUse simply skips the export; nothing else happens here.
            if (Main.Instance.CanUse())
            {
                DevFunc.ExportExcel2(grid, strTitle);
            }
        }
        /// <summary>
        /// 得到商品成本价或利润价
        /// </summary>
        /// <param name="最近进价">最近进价</param>
        /// <param name="平均进价">平均进价</param>
        /// <returns></returns>
        public static double GetCostPrice(double 最近进价, double 平均进价)
        {
            // Any setting other than 0 falls to the average price. With prices 10 and 12,
            // m_nCostSettleType 0 gives 10, while 1 or 5 gives 12.
            switch (SysCfg.m_nCostSettleType) 
            {
                case 0://最近进价
                    return 最近进价;
                default://平均进价
                    return 平均进价;
            }
        }
        /// <summary>
        /// 得到商品成本价或利润价
        /// </summary>
        /// <param name="strNo"></param>
        /// <param name="dbCostPrice"></param>
        /// <param name="dbSalePrice"></param>
        /// <param name="nCostType"></param>
        /// <returns></returns>
        public static bool GetCostPrice(string strNo, ref double dbCostPrice, ref double dbSalePrice, int nCostType)
        {
            // Single quotes in strNo are doubled before the value goes into the formatted
            // condition, and a null strNo becomes an empty string rather than throwing.
            DataRow drv = Sqlite.GetRowValue(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30624), string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(118420), (strNo ?? "").Replace("'", "''")), "");
            // When no row matches, both ref values keep what the caller passed in and false is
            // returned.
            if (null == drv)
            {
                return false;
            }
            switch (nCostType)
            {
                // -1 forces the column that the default case passes as 最近进价, and 1 forces the
                // column passed as 平均进价. Every other value defers to the SysCfg.m_nCostSettleType
                // rule in the overload above.
                case -1:
                    // These (double) casts unbox exactly, so the columns must hold double values;
                    // DBNull or another numeric type throws InvalidCastException.
                    dbCostPrice = (double)drv[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30532)];
                    break;
                case 1:
                    dbCostPrice = (double)drv[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(72720)];
                    break;
                default:
                    dbCostPrice = GetCostPrice((double)drv[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30532)], (double)drv[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(72720)]);
                    break;
            }
            // The sale price is read from its own column in every case that finds a row, whatever
            // nCostType is.
            dbSalePrice = (double)drv[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30540)];
            return true;
        }
        /// <summary>
        /// 对金额数据进行四舍五入.两位小数
        /// </summary>
        /// <param name="dbValue"></param>
        /// <returns></returns>
        public static double Round(double dbValue)
        {
            // Midpoints round away from zero rather than to even, so a trailing 5 at the third
            // decimal moves the amount away from zero.
            return Math.Round(dbValue, 2, MidpointRounding.AwayFromZero); //金额精度
        }
        /// <summary>
        /// 对金额数据进行四舍五入.两位小数
        /// </summary>
        /// <param name="dbValue"></param>
        /// <returns></returns>
        public static decimal Round(decimal dbValue)
        {
            // For example, 2.345m gives 2.35 and -2.345m gives -2.35, where the default to-even
            // rounding would give 2.34.
            return Math.Round(dbValue, 2, MidpointRounding.AwayFromZero); //金额精度
        }
        /// <summary>
        /// 对金额数据进行四舍五入.小数位数根据nDecimals指定。金额显示精度
        /// </summary>
        /// <param name="dbValue"></param>
        /// <param name="nDecimals"></param>
        /// <returns></returns>
        public static double Round(double dbValue, int nDecimals)
        {
            // nDecimals must be from 0 to 15, or Math.Round throws ArgumentOutOfRangeException.
            return Math.Round(dbValue, nDecimals, MidpointRounding.AwayFromZero); //金额精度
        }
        /// <summary>
        /// 取最高价或最低价
        /// </summary>
        /// <param name="dbMemberPrice"></param>
        /// <param name="dbMemberDiscountPrice"></param>
        /// <returns></returns>
        public static double GetGoodsPrice(double dbMemberPrice, double dbMemberDiscountPrice)
        {
            // Because the price starts as the member price, a strategy value outside the four
            // named cases returns dbMemberPrice unchanged.
            double dbPrice = dbMemberPrice;
            // The strategy is read from SysCfg at each call. A member price of 90 and a discount
            // price of 85 give 90 under 取二者较高价 and 85 under 取二者较低价.
            switch ((MemberPriceType)SysCfg.m_nMemberPriceStratage)
            {
                case MemberPriceType.取二者较高价:
                    dbPrice = Math.Max(dbMemberDiscountPrice, dbMemberPrice);
                    break;
                case MemberPriceType.取二者较低价:
                    dbPrice = Math.Min(dbMemberDiscountPrice, dbMemberPrice);
                    break;
                case MemberPriceType.商品会员价:
                    dbPrice = dbMemberPrice;
                    break;
                case MemberPriceType.会员折扣价:
                    dbPrice = dbMemberDiscountPrice;
                    break;
            }
            return dbPrice;
        }

        /// <summary>
        /// 设置日期格式
        /// </summary>
        /// <param name="col"></param>
        public static void SetColumnDateTime(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // The pattern is read from the current culture when this runs, so a later culture
            // change does not reformat the column.
            col.DisplayFormat.FormatString = GetDateTimePatten();
        }
        /// <summary>
        /// 取时间类型
        /// </summary>
        /// <returns></returns>
        public static string GetDateTimePatten()
        {
            // FullDateTimePattern joins the culture's long date and long time patterns.
            return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FullDateTimePattern;
        }
        /// <summary>
        /// 获取支付应收
        /// </summary>
        /// <param name="dbMoney"></param>
        /// <returns></returns>
        public static double GetPosShoudPay(double dbMoney)
        {
            // With two decimals the amount is returned untouched; the other settings are adjusted
            // below.
            if (SysCfg.m_PosDecimalCount == DecimalCountType.二位)
                return dbMoney;
            // The amount is converted to decimal so the digit extraction runs in decimal
            // arithmetic. For 12.34, dc1 is 12, dc2 (tenths) is 3 and dc3 (hundredths) is 4;
            // digits past the hundredths are ignored.
            decimal dbNum = (decimal)dbMoney;
            decimal dc1 = Math.Truncate(dbNum);
            decimal dc2 = Math.Truncate((dbNum * 10) % 10);
            decimal dc3 = Math.Truncate((dbNum * 100) % 10);
            decimal dcValue = dbNum;
            // A handling type outside the three cases leaves dcValue as the unadjusted amount.
            switch (SysCfg.m_PosDecimalType)
            {
                case DecimalHandleType.四舍五入:
                    // The target digit count is the numeric value of the m_PosDecimalCount enum,
                    // passed on to DlMath.Round.
                    dcValue = DlMath.Round(dbNum, (int)SysCfg.m_PosDecimalCount);
                    break;
                case DecimalHandleType.进位:
                    if (SysCfg.m_PosDecimalCount == DecimalCountType.一位)
                    {
                        // Any hundredths digit bumps the tenths up, so 12.34 becomes 12.4. For
                        // 12.95, dc2 becomes 10, and dc1 + 10/10 carries the result to 13.
                        if (dc3 > 0)
                            dc2++;
                        dcValue = dc1 + dc2 / 10;
                    }
                    else
                    {
                        // Rounding up to whole units looks at the tenths and hundredths digits, so
                        // 12.34 and 12.05 both become 13.
                        if (dc2 > 0 || dc3 > 0)
                            dc1++;
                        dcValue = dc1;
                    }
                    break;
                case DecimalHandleType.舍去:
                    // Truncation just drops digits: 12.38 gives 12.3 with one decimal and 12
                    // otherwise.
                    if (SysCfg.m_PosDecimalCount == DecimalCountType.一位)
                        dcValue = dc1 + dc2 / 10;
                    else
                        dcValue = dc1;
                    break;
            }
            return (double)dcValue;//应收金额
        }
        /// <summary>
        /// 隐藏某些权限
        /// </summary>
        /// <param name="bCost"></param>
        /// <param name="gridView"></param>
        /// <param name="cols"></param>
        public static void HasPowerCostOrProfit(bool bCost, DevExpress.XtraGrid.Views.Grid.GridView gridView,
        params DevExpress.XtraGrid.Columns.GridColumn[] cols)
        {
            // Columns are removed from the view, not just hidden. The cost branch returns early,
            // so a cost call never reaches the profit check below.
            if (bCost && !DataUser.HasPower(PowerType.其他功能_查看成本))
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in cols)
                {
                    gridView.Columns.Remove(col);
                }
                return;
            }
            // Cost columns that got here have the cost permission and stay. Profit columns
            // (bCost false) need the profit permission to stay visible.
            if (bCost || DataUser.HasPower(PowerType.其他功能_查看利润))
                return;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in cols)
            {
                gridView.Columns.Remove(col);
            }
        }
        /// <summary>
        /// 初始化客户类型下拉列表
        /// </summary>
        /// <param name="combo"></param>
        public static void InitCustomerTypeInfo(ComboBoxEdit combo)
        {
            DataTable dt = DataCRUD.GetCustomerTypeInfo();
            combo.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        /// <summary>
        /// 初始化单位类型
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="nType"></param>
        public static void InitCompanyTypeInfo(ComboBoxEdit combo, int nType)
        {
            DataTable dt = DataCRUD.GetCompanyTypeInfo(nType);
            combo.Properties.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }

        #region 复制功能
        /// <summary>
        /// 复制功能
        /// </summary>
        /// <param name="grid"></param>
        public static void Copy(GridView grid)
        {
            // Same gate order as Print: the permission check with its message comes first, then
            // CanUse.
            if (!DataUser.HasPowerWithMsg(PowerType.其他功能_复制))
                return;
            if (!Main.Instance.CanUse())
                return;
            try
            {
                // The view's selection goes to the clipboard, and the OK sound plays only if the
                // copy did not throw.
                grid.CopyToClipboard();
                ZalneNex.PublicFunc.PlayOKSound();
            }
            catch (Exception ex)
            {
                // Any exception from the copy is shown with the current method and an empty
                // argument list, and then the error sound plays. Nothing is rethrown to the
                // caller.
                ZalneNex.PublicFunc.ShowExceptionErr(ex, MethodBase.GetCurrentMethod(), new string[0]);
                ZalneNex.PublicFunc.PlayErrorSound();
            }
        }
        #endregion

        /// <summary>
        /// 取收款单名称或付款单名称
        /// </summary>
        /// <param name="bRec"></param>
        /// <returns></returns>
        public static string GetRecPaySubjectStr(bool bRec)
        {
            string strName;
            // The chosen format string receives the long values 5, 6, 7, 8 when bRec is true, and
            // 1, 2, 3 otherwise. A format string with more placeholders than supplied values would
            // throw FormatException.
            if (bRec)
                strName = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(118440), 5L, 6L, 7L, 8L);
            else
                strName = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(118480), 1L, 2L, 3L);
            return strName;
        }
        /// <summary>
        /// 是否是往来单位
        /// </summary>
        /// <param name="rptType"></param>
        /// <returns></returns>
        public static bool IsRecPay(RecPayType rptType)
        {
            // This depends on the numeric order of RecPayType: every member valued at or above
            // 工资借款单 counts, so a new member's value decides which side it falls on.
            return (int)rptType >= (int)RecPayType.工资借款单;
        }
        /// <summary>
        /// 取数量小数位数格式
        /// </summary>
        /// <returns></returns>
        public static string GetGoodsCountPattern()
        {
            string strFormat;
            // Each precision setting maps to its own format string, and any value outside gcd_0 to
            // gcd_3 gets the default pattern.
            switch (SysCfg.m_gcdType)
            {
                case GoodsCountDemacials.gcd_0:
                    strFormat = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30000);
                    break;
                case GoodsCountDemacials.gcd_1:
                    strFormat = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(118510);
                    break;
                case GoodsCountDemacials.gcd_2:
                    strFormat = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(18534);
                    break;
                case GoodsCountDemacials.gcd_3:
                    strFormat = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(10032);
                    break;
                default:
                    strFormat = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19244);
                    break;
            }
            return strFormat;
        }
        /// <summary>
        /// 设置数量精度格式
        /// </summary>
        /// <param name="gridCols"></param>
        public static void InitGoodsCountPattern(params DevExpress.XtraGrid.Columns.GridColumn[] gridCols)
        {
            // The pattern is read once and applied to every column passed in; with no columns,
            // nothing changes.
            string strFormat = GetGoodsCountPattern();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridCols)
            {
                // The summary format wraps the same pattern between two fixed strings, so totals
                // use the same count pattern as the cells.
                col.SummaryItem.DisplayFormat = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(118520) + strFormat + GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78474);
                col.DisplayFormat.FormatString = strFormat;
            }
        }

        #region 计算利润率
        /// <summary>
        /// 计算利润率
        /// </summary>
        /// <param name="dcCostPrice"></param>
        /// <param name="dcSalePrice"></param>
        /// <returns></returns>
        public static decimal CalcProfitPercent(decimal dcCostPrice, decimal dcSalePrice)
        {
            // A zero sale price returns 0 instead of dividing, since decimal division by zero
            // would throw DivideByZeroException.
            if (dcSalePrice == 0M)
                return 0;
            // Profit is measured against the sale price. Cost 80 and sale 100 give (100 - 80) /
            // 100 * 100 = 20, and cost 120 against sale 100 gives -20, before DlMath.Round is
            // applied.
            return DlMath.Round((((dcSalePrice - dcCostPrice) / (dcSalePrice))*100));
        }
        #endregion
    }
}
