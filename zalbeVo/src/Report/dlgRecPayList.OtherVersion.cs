/*
 * Shows a receipt-and-payment report for a chosen date range in two grids, in one of two modes
 * picked by repType: jsj, which the code marks as the funds report, and any other value, marked as
 * warehouse in/out. RefreshCtrl drives the screen: doShowData_RecPay fills the detail grid
 * rRecPay, doShowData_Other fills rOther with a balance query, and doTotal then writes footer
 * totals read back from the loaded grid. Each query is an SQL template whose {n} placeholders are
 * filled by string.Format from the date editors and check boxes, and several templates nest
 * getInfoSql as a derived table. Export and printing go through getData, which merges the detail
 * and balance queries into one result instead of reading the grids.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;
using ZalneNex.Interface;
using zalbeVo.Data;

namespace zalbeVo.Report {
    public partial class dlgRecPayList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport {
        public dlgRecPayList() {
            InitializeComponent();
        }

        /// <summary>
        /// Hands the date editors, grids, filter boxes and save button to the AutoDoEdit singleton;
        /// dlgRecPayList_FormClosed calls Release on the same instance, so the two calls stay
        /// paired over the form's life.
        /// </summary>
        private void dlgRecPayList_Load(object sender, EventArgs e) {
            HelpManager.Instance.Add(this, HelpType.popup);

            AutoDoEdit ade = AutoDoEdit.Instance;
            ade.SetAutoDo(dtBeg, dtEnd, rID, rRecPay, repType, chkOnlySale, chkNoHC, btnSave);

            return;
        }
        private void dlgRecPayList_FormClosed(object sender, FormClosedEventArgs e) {
            AutoDoEdit.Instance.Release();
        }

        #region method
        /// <summary>
        /// Public refresh entry for IRefresh, also called when the report type changes. The order
        /// matters: doTotal reads cell and summary values from rRecPay, so both grids are loaded
        /// before it runs.
        /// </summary>
        public void RefreshCtrl() {
            doShowData_RecPay();
            doShowData_Other();
            doTotal();

            return;
        }
        /// <summary>收付款记录</summary>
        private void doShowData_RecPay() {
            // The end date is widened to the last second of its day so that records stamped during
            // that day pass the '<=' test in the templates; the begin date keeps midnight.
            string dtEnd = DateTime.Parse(this.dtEnd.EditValue.ToString()).ToString("yyyy-MM-dd 23:59:59");
            string sql = "";
            // jsj mode shows recName and hides the three warehouse columns, and the other mode
            // does the reverse, so one grid serves both column sets.
            if (repType.EditValue.ToString() == RepType.jsj.ToString()) {//资金报表
                rRecPay.Columns["meName"].Visible = false;
                rRecPay.Columns["kuName"].Visible = false;
                rRecPay.Columns["foName"].Visible = false;
                rRecPay.Columns["recName"].Visible = true;
                // chkNoHC is inverted: when it is checked, getRecPaySql leaves out its order-based
                // part. The only-sale flag is passed twice as 1 or 0 because the template reads it
                // under both {2} and {3}.
                bool chkHC = !chkNoHC.Checked;
                sql = string.Format(this.getRecPaySql(chkHC)
                    , DateTime.Parse(this.dtBeg.EditValue.ToString()).ToString("yyyy-MM-dd"), dtEnd, chkOnlySale.Checked ? 1 : 0, chkOnlySale.Checked ? 1 : 0
                    );
            } else {//仓库进出帐
                rRecPay.Columns["meName"].Visible = true;
                rRecPay.Columns["kuName"].Visible = true;
                rRecPay.Columns["foName"].Visible = true;
                rRecPay.Columns["recName"].Visible = false;
                // Here the begin value goes in as the editor's raw value, not as a yyyy-MM-dd
                // string, and getBalSql only reads {0} and {1}.
                sql = string.Format(getBalSql(), this.dtBeg.EditValue, dtEnd);
            }
            DataTable _dt = DataMgr.Instance.ExecuteForTable(sql);
            DevFunc.SetDtFieldNull(_dt, "saleDate", "saleBillNo", "recCode", "foCode", "protName", "deptName");
            rRecPay.GridControl.DataSource = _dt;
            return;
        }
        /// <summary>余额记录</summary>
        private void doShowData_Other() {
            string dtEnd = DateTime.Parse(this.dtEnd.EditValue.ToString()).ToString("yyyy-MM-dd 23:59:59");
            string sql = "";
            if (repType.EditValue.ToString() == RepType.jsj.ToString()) {//资金报表
                bool chkHC = !chkNoHC.Checked;
                // getAccSql takes the end date as {0}, since its balance covers everything before
                // that point, plus the only-sale flag for {1} and {2}; with chkNoHC checked it
                // returns an empty template.
                sql = string.Format(getAccSql(chkHC), dtEnd, chkOnlySale.Checked ? 1 : 0, chkOnlySale.Checked ? 1 : 0);
            } else {
                // getBalSql2 receives the end date twice: once spliced into its text as the
                // billDate value, and again through {0} for the saleDate filter.
                sql = string.Format(getBalSql2(dtEnd), dtEnd, chkOnlySale.Checked ? 1 : 0, chkOnlySale.Checked ? 1 : 0);
            }
            DataTable _dt = DataMgr.Instance.ExecuteForTable(sql);
            DevFunc.SetDtFieldNull(_dt, "dateName", "recCode");
            rOther.GridControl.DataSource = _dt;
            return;
        }
        /// <summary>
        /// Footer texts are written from getTotal rather than left to the grid's own summary, so
        /// rows that getTotal skips stay out of the totals. Example: cells 100.26 and 20 give
        /// 120.26, shown as '+ 120.3' by the f1 format.
        /// </summary>
        private void doTotal() {
            if (repType.EditValue.ToString() == RepType.jsj.ToString()) {//资金报表
                GridColumn[] cols = new GridColumn[] { this.colxiangji, this.colcash, this.colcard, this.colwx, this.colzfb, this.coltransfer, 
                    this.colother, this.colcash2, this.colacc, this.colpay, this.colall, this.colall2};
                foreach (GridColumn col in cols) {
                    double total = this.getTotal(col.FieldName);
                    col.SummaryItem.DisplayFormat = string.Format("+ {0:f1}", total);
                }
            } else {
                GridColumn[] cols = new GridColumn[] { this.colmenum};
                foreach (GridColumn col in cols) {
                    double total = this.getTotal(col.FieldName);
                    col.SummaryItem.DisplayFormat = string.Format("+ {0:f1}", total);
                }
            }

            // rOther's second and third columns, picked by position, show rRecPay's receive and
            // balance summary values with two decimals; the locals shadow the fields of the same
            // name, and the fields only serve to find rRecPay's columns by field name.
            GridColumn colreceive = this.rOther.Columns[1];
            GridColumn colbalance = this.rOther.Columns[2];
            colreceive.SummaryItem.DisplayFormat = string.Format("应收：{0:f2}", this.rRecPay.Columns[this.colreceive.FieldName].SummaryItem.SummaryValue);
            colbalance.SummaryItem.DisplayFormat = string.Format("余额：{0:f2}", this.rRecPay.Columns[this.colbalance.FieldName].SummaryItem.SummaryValue);

            return;
        }

        /// <summary>
        /// Builds one table for export and print. In jsj mode the detail and balance templates are
        /// formatted one by one and joined by UNION ALL only when both are non-empty, so an empty
        /// balance template leaves the detail query alone.
        /// </summary>
        private DataTable getData() {
            string dtEnd = DateTime.Parse(this.dtEnd.EditValue.ToString()).ToString("yyyy-MM-dd 23:59:59");
            string sql = "";
            if (repType.EditValue.ToString() == RepType.jsj.ToString()) {//资金报表
                bool chkHC = !chkNoHC.Checked;
                string str_he = this.getRecPaySql(chkHC);
                string str_ac = getAccSql(chkHC);
                if (str_he != "" && str_ac != "") {
                    str_ac = "\t\t UNION ALL\r\n" + str_ac;
                }

                // Each part is formatted in its own call, so each keeps its own placeholder
                // numbering.
                sql = string.Format(str_he,
                     DateTime.Parse(this.dtBeg.EditValue.ToString()).ToString("yyyy-MM-dd"), dtEnd, chkOnlySale.Checked ? 1 : 0, chkOnlySale.Checked ? 1 : 0) + string.Format(str_ac, dtEnd,
                    chkOnlySale.Checked ? 1 : 0, chkOnlySale.Checked ? 1 : 0);

                // Wrapping the union in a derived table lets a single ORDER BY on id sort the rows
                // of every part together.
                sql = "SELECT * FROM (\r\n" + sql +
                "\r\n) r ORDER BY r.id ASC " +
                    "\r\n";
            } else {
                sql = string.Format(getBalSql(), this.dtBeg.EditValue, dtEnd); 
            }
            DataTable _dt = DataMgr.Instance.ExecuteForTable(sql);
            DevFunc.SetDtFieldNull(_dt, "dateName", "recCode"
                , "saleDate", "saleBillNo", "recCode", "foCode", "protName", "deptName");

            return _dt;
        }
        #endregion

        #region IExport 成员

        /// <summary>
        /// Exports the freshly queried getData table, not the grids, so column visibility and grid
        /// filtering do not change the file.
        /// </summary>
        public void ExportXls() {
            DataTable _dt = this.getData();
            ZalneNex.FrmTool.ExcelFunc.ExportDtToXls(_dt, "收付款表");
            return;
        }

        #endregion

        #region IPrint 成员

        /// <summary>
        /// Prints the same getData table with a subtitle made from the raw begin and end editor
        /// values; ShowSheetOptions is set on the shared DlgPrint instance before each print.
        /// </summary>
        public void Print() {
            ZalneNex.FrmTool.DlgPrint.Instance.ShowSheetOptions = false;
            ZalneNex.FrmTool.DlgPrint.Instance.Print(this.getData(),
                "收付款表", string.Format("{0}至{1}", this.dtBeg.EditValue, this.dtEnd.EditValue), null);
            return;
        }

        #endregion

        /// <summary>报表类型</summary>
        private enum RepType { jsj, ckpos };

        #region 数据
        /// <summary>
        /// Walks rRecPay in view order: GetRowHandle maps each index to a row handle, so RowCount
        /// and the rows read follow the grid's current sorting and filtering. Sums in decimal and
        /// converts to double once at the end. In jsj mode a row whose xiangji cell is '是' is
        /// skipped, but only while the xiangji column's VisibleIndex is below the column count
        /// minus one.
        /// </summary>
        private double getTotal(string col) {
            GridColumn colXg = this.rRecPay.Columns[this.colxiangji.FieldName];
            decimal total = 0;
            for (int i = 0; i < this.rRecPay.RowCount; i++) {
                int handle = rRecPay.GetRowHandle(i);
                var val = rRecPay.GetRowCellValue(handle, col);
                var valXg = rRecPay.GetRowCellValue(handle, colXg.FieldName);
                if (repType.EditValue.ToString() == RepType.jsj.ToString()
                    && colXg.VisibleIndex < rRecPay.Columns.Count - 1
                    && valXg.ToString() == "是") continue;
                // Convert.ToDecimal turns a null cell value into 0, so such cells add nothing.
                total += Convert.ToDecimal(val);
            }
            return Convert.ToDouble(total);
        }
        /// <summary>
        /// Returns a template with {0} begin date, {1} end date and the only-sale flag in {2} and
        /// {3}. The order-based part starts with UNION ALL, so it can only follow another SELECT;
        /// in jsj mode the retail part is put in front of it. With isOrderInfo false the result is
        /// the retail part alone in jsj mode and empty otherwise.
        /// </summary>
        private string getRecPaySql(bool isOrderInfo) {
            string sql = "";
            if (isOrderInfo) {              
                // Joins each sysPayRec row to its sale document through getInfoSql on sh and
                // saleID. The payment row's recCode literal decides which of cash, card, zfb or
                // transfer gets payAmt; the others stay 0. With '{2}'='1' only sales whose recAmt
                // differs from buyAmt are kept.
                string sql_o =
                "\r\n UNION ALL\r\n" +
                "SELECT h.billDate AS dateName, h.inputDate AS dtInput, h.protID AS prID, " +
                "u.billTime AS billDate, h.paper,h.billNo, u.recCode, '销售' AS prType, h.protName,  " +
               "\r\n '是' AS isFirst, '否' AS isFinal, \r\n" +
               "h.recAmt AS receive, u.payAmt AS balance, \r\n" +
               "CASE WHEN u.recCode='现金' THEN u.payAmt ELSE 0 END AS cash,  \r\n" +
               "CASE WHEN u.recCode='银行卡（微信）' THEN u.payAmt WHEN u.recCode='pos' THEN u.payAmt ELSE 0 END AS card,  \r\n" +
               "0 AS wx,  \r\n" +
               "CASE WHEN u.recCode='微信支付宝' THEN u.payAmt ELSE 0 END AS zfb,  \r\n" +
               "CASE WHEN u.recCode='银行转账' THEN u.payAmt ELSE 0 END AS transfer,  \r\n" +
               "0 AS xiangji,  \r\n" +
               "h.recAmt AS cash2,  \r\n" +
               "0 AS acc,  \r\n" +
               "0 AS other,  \r\n" +
               "0 AS pay,  \r\n" +
               "0 AS check1,  \r\n" +
               "0 AS billCash,  \r\n" +
               "0 AS backAmt,  \r\n" +

               "h.recAmt AS backCash,  \r\n" +
               "0 AS commission,  \r\n" +
               "h.recAmt AS cash3,  \r\n" +
               "h.buyAmt AS cash4,  \r\n" +
               "0 AS backBill,  \r\n" +
               "h.recAmt - u.payAmt AS method5,  \r\n" +

               "0 AS inAmt, \r\n" +
               "0 AS receive2,h.inputID \r\n" +
               "FROM sysPayRec u  \r\n" +
               "LEFT JOIN (	\r\n " + this.getInfoSql() + "\r\n" +
               ") h ON (h.sh=u.sh AND h.id=u.saleID)  \r\n" +
               "WHERE u.beginDate>='{0}' AND u.beginDate<='{1}' " +
               "AND ( '{2}'='0' OR ( '{2}'='1' AND h.recAmt<>h.buyAmt) )" +
               "AND h.saleDate IS NOT NULL \r\n";
                sql += sql_o;
            }
            // Retail rows come from getInfoSql_en. cash2 and acc split each amount on recCode: the
            // 小票 code goes to acc and any other non-null code to cash2. method5 subtracts accAmt
            // and the optional amounts, with IfNull counting a missing bankAmt, wxAmt or otherAmt2
            // as 0: recAmt 100, accAmt 30, bankAmt 20, the rest null, gives 50.
            string sql_en =
           "SELECT h.saleDate AS dateName, h.inputDate AS dtInput, h.protID AS prID, " +
           "h.billTime AS billDate, h.paper, '零售' AS billNo, h.recCode, '销售' AS prType, h.protName,  " + 
          "\r\n '是' AS isFirst, '否' AS isFinal, \r\n" +
          "h.recAmt AS receive, h.recAmt AS balance, \r\n" +
          "CASE WHEN h.recCode='现金' THEN h.recAmt ELSE 0 END AS cash,  \r\n" +
          "CASE WHEN h.recCode='银行卡（微信）' THEN h.recAmt WHEN h.recCode='pos' THEN h.recAmt ELSE 0 END AS card,  \r\n" +
          "0 AS wx,  \r\n" +
          "CASE WHEN h.recCode='微信支付宝' THEN h.recAmt ELSE 0 END AS zfb,  \r\n" +
          "CASE WHEN h.recCode='银行转账' THEN h.recAmt ELSE 0 END AS transfer,  \r\n" +
          "0 AS xiangji,  \r\n" +
          "CASE WHEN h.recCode <> '小票' THEN h.recAmt ELSE 0 END AS cash2,  \r\n" +
          "CASE WHEN h.recCode='小票' THEN h.recAmt ELSE 0 END AS acc,  \r\n" +
          "0 AS other,  \r\n" +
          "0 AS pay,  \r\n" +
          "0 AS check1,  \r\n" +
          "0 AS billCash,  \r\n" +
          "0 AS backAmt,  \r\n" +

          "h.recAmt AS backCash,  \r\n" +
          "0 AS commission,  \r\n" +
          "h.recAmt AS cash3,  \r\n" +
          "h.buyAmt AS cash4,  \r\n" +
          "0 AS backBill,  \r\n" +
          "h.recAmt - h.accAmt - IfNull(h.bankAmt, 0) - IfNull(h.wxAmt, 0) - IfNull(h.otherAmt2, 0) AS method5,  \r\n" +

          "0 AS inAmt, \r\n" +
          "0 AS receive2,h.inputID\r\n" +
          "FROM (\r\n" + this.getInfoSql_en() + "\r\n) h\r\n" +
          "WHERE h.saleDate >= '{0}' AND h.saleDate <= '{1}' " +            
           "AND ( '{2}'='0' OR ( '{3}'='1' AND h.recAmt <> h.buyAmt) )\r\n";

            if (repType.EditValue.ToString() == RepType.jsj.ToString()) {//资金报表
                sql = sql_en + sql;
            }
            return sql;
        }
        /// <summary>
        /// Warehouse detail: each sysPayRec row is joined to a purchase (h, when its prType is buy)
        /// or a return (g, when it is back), and to stkBalance t for the opening flag and inAmt.
        /// Unmatched LEFT JOIN columns are null, so the COALESCE test keeps rows that matched
        /// either side. cash2 holds recAmt only for codes outside the listed set, other holds 预收款
        /// amounts and pay holds 小票 amounts. A missing stkBalance match counts as '是' in isFirst.
        /// inAmt: otherAmt 500 with lastBuyAmt 200 gives 300; a null lastBuyAmt leaves otherAmt as
        /// is.
        /// </summary>
        private string getBalSql() {
            string sql =
            "SELECT u.saleDate AS dateName, u.inputDate AS dtInput, u.protID AS prID, \r\n" +
            "u.billTime AS billDate, h.billNo, h.buyBillNo, h.buyDate,u.paper, u.recCode, '进货' AS prType, u.protName, \r\n" +
            "CASE WHEN IFNULL(t.isFirst,'是')='是' THEN '是' ELSE '否' END AS isFirst, \r\n" +
            "'' AS isFinal, \r\n" +
            "u.payAmt AS receive,  \r\n" +
            "u.recAmt AS balance,  \r\n" +
            "CASE WHEN u.recCode='现金' THEN u.recAmt ELSE 0 END AS cash,  \r\n" +
            "CASE WHEN u.recCode='银行卡（微信）' THEN u.recAmt WHEN u.recCode='pos' THEN u.recAmt ELSE 0 END AS card,  \r\n" +
            " 0 AS wx,  \r\n" +
            "CASE WHEN u.recCode='微信支付宝' THEN u.recAmt ELSE 0 END AS zfb,  \r\n" +
            "CASE WHEN u.recCode='银行转账' THEN u.recAmt ELSE 0 END AS transfer,  \r\n" +
            " 0 AS xiangji,  \r\n" +
            "CASE WHEN u.recCode IN('现金','POS','微信','银行卡（微信）','微信支付宝','银行转账','预收款','小票') THEN 0 ELSE u.recAmt END AS cash2, \r\n" +
            " 0 AS acc,  \r\n" +
            "CASE WHEN u.recCode='预收款' THEN u.recAmt ELSE 0 END AS other,  \r\n" +
            "CASE WHEN u.recCode='小票' THEN u.recAmt ELSE 0 END AS pay,  \r\n" +
            " 0 AS check1,  \r\n" +
            " 0 AS billCash, \r\n" +
            " 0 AS backAmt,  \r\n" +

            " 0 AS backCash, \r\n" +
            " 0 AS commission, \r\n" +
            "CASE WHEN u.recCode IN('预收款','小票') THEN 0 ELSE u.recAmt END AS cash3, \r\n" +
            " 0 AS cash4, \r\n" +
            " 0 AS backBill, \r\n" +
            " 0 AS method5, \r\n" +

            "CASE WHEN t.lastBuyAmt IS NULL THEN t.otherAmt ELSE t.otherAmt-t.lastBuyAmt END AS inAmt, \r\n" +
            "u.payAmt AS receive2,h.inputID \r\n" +
            "FROM sysPayRec u  \r\n" +
            "LEFT JOIN (	\r\n " + this.getInfoSql() + "\r\n" +
            ") h ON (u.sh=h.sh AND u.prType='buy' AND h.id=u.buyID)  \r\n" +
            "LEFT JOIN ( \r\n" + this.getInfoSql() + "\r\n" +
            " UNION ALL \r\n" +
            " SELECT h.* FROM stkBackBuy h \r\n" +
            ") g ON (u.sh=g.sh AND u.prType='back' AND g.id=u.backID)  \r\n" +
            "LEFT JOIN stkBuy f ON (h.sh=f.sh AND g.buyID=f.id)   \r\n" +
            "LEFT JOIN stkBackBuy e ON (g.sh=e.sh AND g.redID=e.id)   \r\n" +
            "LEFT JOIN stkBalance t ON (t.sh=u.sh AND t.prType='buy' AND t.txyID=u.id) \r\n" +
            "WHERE u.beginDate>='{0}' AND u.beginDate<='{1}' " +
            " AND COALESCE(h.saleDate,g.BackDate) IS NOT NULL \r\n";
            return sql;
        }
        /// <summary>余额记录</summary>
        private string getAccSql(bool isOrderInfo) {
            if (!isOrderInfo) return "";
            string sql = "SELECT IFNULL(SUM(h.payAmt - h.recAmt - IFNULL(c.backAmt,0)),0) AS inAmt FROM sysPayRec h \r\n" +
                "LEFT JOIN (	\r\n " + this.getInfoSql() + "\r\n" +
                ") b ON (b.sh=h.sh AND h.saleID=b.id) \r\n" +
                "LEFT JOIN (	\r\n " + this.getBackSql() + "\r\n" +
                ") c ON (c.sh=h.sh AND b.id=c.saleID) \r\n" +
                "WHERE h.beginDate<'{0}' " +
                "AND ( '{1}'='0' OR ( '{2}'='1' AND b.recAmt<>b.buyAmt) )" +
                "AND b.saleDate IS NOT NULL \r\n";
            return sql;
        }
        /// <summary>余额记录</summary>
        private string getBalSql2(string datEnd) {
            string sql =
            "SELECT 0 AS id,'' AS dateName, '' AS dtInput, 0 AS prID,  \r\n" +
            "'" + datEnd + "' AS billDate," +
            " '' AS billNo, '' AS buyBillNo, '' AS buyDate, '' AS buyDate,'0' AS paper, '' AS recCode, '' AS prType, '' AS protName,  \r\n" +
            "'期初' AS isFirst,'' AS isFinal,  \r\n" +
            "SUM(u.buyAmt) AS receive,  \r\n" +
            "SUM(u.recAmt) AS balance,  \r\n" +
            "SUM(CASE WHEN u.posCash>0 THEN u.recAmt ELSE 0 END) AS cash,  \r\n" +
            "SUM(CASE WHEN u.posBank>0 THEN u.recAmt ELSE 0 END) AS card,  \r\n" +
            "SUM(0) AS wx,  \r\n" +
            "SUM(CASE WHEN u.posYu>0 THEN u.recAmt ELSE 0 END) AS other,  \r\n" +
            "SUM(u.payAmt) AS receive2 \r\n" +
            "FROM posMe u  \r\n" +
            "WHERE u.saleDate<'{0}' \r\n" +
            "AND ( '{1}'='0' OR ( '{2}'='1' AND u.recAmt<>u.buyAmt) ) \r\n";
            return sql;
        }
        /// <summary>单据的记录，关联业务数据</summary>
        private string getInfoSql() {
            string sql =
            "SELECT 'buy' AS prType,h.buyDate AS dateName, h.id AS txyID, h.billCode,h.billNo, h.protID AS prID, h.inputID, \r\n" +
            "(h.inputDate) as inputDate, " +
            "CASE WHEN h.paper THEN '是' ELSE '否' END AS paper, \r\n" +
            "'' AS saleDate,'' AS saleBillNo, \r\n" +
            "h.buyDate, h.billNo AS buyBillNo, h.protName \r\n" +
            "FROM stkBuy h \r\n" +
            "UNION ALL\r\n" +
            "SELECT 'back' AS prType,h.billDate AS dateName, h.id AS txyID,h.billCode,h.billNo, h.protID AS prID, h.inputID, \r\n" +
            "(h.inputDate) as inputDate, '否' AS paper,\r\n" +
            "'' AS saleDate,'' AS saleBillNo, \r\n" +
            "h.billDate, h.blueBillNo AS buyBillNo, h.protName \r\n" +
            "FROM stkBackBuy h \r\n" +
            "UNION ALL \r\n" +
            "SELECT 'sale' AS prType,h.saleDate AS dateName, h.id AS txyID,h.billCode,h.billNo, h.protID AS prID, h.inputID, \r\n" +
            "(h.inputDate) as inputDate, " +
            "CASE WHEN h.paper THEN '是' ELSE '否' END AS paper, \r\n" +
            "h.saleDate, h.billNo AS saleBillNo, \r\n" +
            "'' AS buyDate,'' AS buyBillNo, h.protName \r\n" +
            "FROM stkSale h \r\n" +
            " WHERE h.blueID=0 AND h.blueNo=0 \r\n" +
            "UNION ALL \r\n" +
            "SELECT 'sale' AS prType,h.saleDate AS dateName, h.id AS txyID,h.billCode,h.billNo, h.protID AS prID, h.inputID, \r\n" +
            "(h.inputDate) as inputDate, " +
            "CASE WHEN h.paper THEN '是' ELSE '否' END AS paper, \r\n" +
            "h.saleDate, h.billNo AS saleBillNo, \r\n" +
            "'' AS buyDate,'' AS buyBillNo, h.protName \r\n" +
            "FROM stkSale h \r\n" +
            " WHERE NOT(h.blueID=0 AND h.blueNo=0) \r\n";
            return sql;
        }
        /// <summary>单据的记录，关联业务数据</summary>
        private string getInfoSql_en() {
            string sql =
            "SELECT 'sale' AS prType,h.saleDate AS dateName, h.id AS txyID,h.billCode,h.billNo, h.protID AS prID, h.inputID, \r\n" +
            "(h.inputDate) as inputDate, " +
            "CASE WHEN h.paper THEN '是' ELSE '否' END AS paper, \r\n" +
            "h.saleDate, h.billNo AS saleBillNo, \r\n" +
            "'' AS buyDate,'' AS buyBillNo, h.protName \r\n" +
            "FROM yxAccMe h \r\n";
            return sql;
        }

        /// <summary>返利单</summary>
        private string getBackSql() {
            string sql =
            "SELECT h.saleID, sum(h.backAmt) AS backAmt  FROM stkBackSale h \r\n" +
            "WHERE h.saleIncr=0\r\n" +
            "GROUP BY h.saleID \r\n";
            return sql;
        }

        #endregion

        #region UI

        /// <summary>
        /// On gvList, warehouse mode shows posrec and posbal and jsj mode shows chkHC instead; the
        /// call to RefreshCtrl re-queries at once, so switching the type reloads both grids and
        /// totals.
        /// </summary>
        private void repType_EditValueChanged(object sender, EventArgs e) {
            if (repType.EditValue.ToString() == RepType.jsj.ToString()) {
                this.gvList.Columns["posrec"].Visible = false;
                this.gvList.Columns["posbal"].Visible = false;
                this.gvList.Columns["chkHC"].Visible = true;
            } else {
                this.gvList.Columns["posrec"].Visible = true;
                this.gvList.Columns["posbal"].Visible = true;
                this.gvList.Columns["chkHC"].Visible = false;
            }
            RefreshCtrl();
            return;
        }
        #endregion
    }
}
