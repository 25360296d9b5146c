/*
 * Builds a per-customer receipt and payment summary and shows it in the grid. On Load the first
 * column's caption is set from m_Frmp.m_Title, a double-click handler is attached to the view, and
 * RefreshTheData runs. RefreshTheData builds an aggregate SQL query whose shape depends on text
 * inside m_Frmp.m_Name, stores it in m_Frmp.m_TableName, runs it and binds the result through
 * SetGridCtrl. Double-clicking a row opens dlgRecPayMoney for that customer with the same dates.
 * Export writes the grid's data to an .xls file through NpoiHelper, using the grid's captions as
 * headers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using ZalneNex.Dev;
using ZalneNex.Db;
using ZalneNex;
using ZalneNex.Interface;
using DevExpress.XtraCharts;
using System.IO;

namespace zalbeVo.Report
{
    public partial class dlgRecPayDetail : XtraForm, IRefresh, IPrint, IExport
    {
        #region 变量
        /// <summary>
        /// Holds the report parameters used by every method here; m_Name picks the query variant
        /// and m_TableName is written by RefreshTheData.
        /// </summary>
        xyFrmData m_Frmp = new xyFrmData();//传递参数

        #endregion 变量
        #region 构造函数
        public dlgRecPayDetail()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it attaches the Load handler, and that
            // handler performs the first refresh.
            RegisterEvents();//注册界面与数据类之间的事件
        }
        #endregion 构造函数
        #region Load
        private void dlgRecPayDetail_Load(object sender, EventArgs e)
        {
            col_Caption.Caption = m_Frmp.m_Title;

            this.vMaster.DoubleClick += new EventHandler(CellDoubleClick);
            RefreshTheData(null, EventArgs.Empty);

        }
        #endregion Load

        #region IRefresh 成员

        public void RefreshTheData(object sender, EventArgs e)
        {
            // FldName, Caption and ColWidth are parallel arrays: entry i of each describes the
            // same column, so all three must keep 13 entries in the same order.
            string[] FldName = new string[13] { "customer_name", "customer_company","customer_remark", 
            "firstMoney", "picMoney_Sum", "picMoney_Num", "payMoney_Sum", "payMoney_Num", 
            "sumMoney_Sum", "sumMoney_Num", "arrearage_Sum", "arrearage_Num", "yuFirst"};
            string[] Caption = new string[13] { "客户名称", "客户公司","备注", "客户期初余额(元)", "销货收款金额(元)", "销货收款笔数",
            "客户付款金额(元)", "客户付款笔数", "合计金额(元)", "合计笔数", "客户期末余额(元)", "客户期末数量", "期初"};
            int[] ColWidth = new int[13] { 120, 160,120, 80, 80, 70, 80, 70, 80, 75, 80, 70, 0 };
            // Rows with rp_yn '0' feed the opening balance and rows with '1' feed the period
            // totals. For example, an rp_yn '1' row with rp_yfmoney 500 and rp_firstmoney 200 adds
            // 300 to arrearage_Sum and 1 to arrearage_Num; if its type is 销售收款单 it also adds 500
            // to picMoney_Sum and sumMoney_Sum.
            string sql = "select customer_name,customer_company,customer_remark,\r\n" +//只能将客户期初余额,期末余额放在前面
                                                         "sum(case when rp_yn = '0' then rp_yfmoney - rp_firstmoney else 0 end) as firstMoney,\r\n" +//客户期初余额
                                        "sum(case when rp_type = '销售收款单' and rp_yn = '1' then rp_yfmoney else 0 end) as picMoney_Sum,\r\n" +
                    "sum(case when rp_type = '销售收款单' and rp_yn = '1' then 1 else 0 end) as picMoney_Num,\r\n" +
                    "sum(case when rp_type = '供应商付款单' and rp_yn = '1'then rp_yfmoney else 0 end) as payMoney_Sum,\r\n" +
                    "sum(case when rp_type = '供应商付款单' and rp_yn = '1' then 1 else 0 end) as payMoney_Num,\r\n" +
                    "sum(case when (rp_type = '销售收款单' or rp_type = '供应商付款单') and rp_yn = '1' then rp_yfmoney else 0 end) as sumMoney_Sum,\r\n" +
                    "sum(case when (rp_type = '销售收款单' or rp_type = '供应商付款单') and rp_yn = '1' then 1 else 0 end) as sumMoney_Num,\r\n" +
                    "sum(case when rp_yn = '1' then rp_yfmoney - rp_firstmoney else 0 end) as arrearage_Sum,\r\n" +//客户期末余额
                    "sum(case when rp_yn = '1' then  1 else 0 end) as arrearage_Num\r\n";
            // This variant adds the firstMoney1 column and swaps the last Caption and FldName
            // entries, so the arrays still match the query's columns.
            if (m_Frmp.m_Name.Contains("往来明细表"))
            {
                sql += ",sum(case when rp_type = '往来初始化勾选' then rp_yfmoney else 0 end) as firstMoney1\r\n";
                Caption = new string[13] { "客户名称", "客户公司","备注", "客户期初余额(元)(往来初始化)", "销货收款金额(元)", "销货收款笔数", 
                "客户付款金额(元)", "客户付款笔数", "合计金额(元)", "合计笔数", "客户期末余额(元)", "客户期末数量", "期初应收" };
                FldName = new string[13] { "customer_name", "customer_company","customer_remark", 
                "firstMoney", "picMoney_Sum", "picMoney_Num", "payMoney_Sum", "payMoney_Num", 
                "sumMoney_Sum", "sumMoney_Num", "arrearage_Sum", "arrearage_Num", "firstMoney1" };
            }
            // Only records dated on or before m_EndDay are read, and that date passes through
            // QuoteSqlText.
            sql += "from (select customer_name,customer_company,customer_remark,rp_code from [Acc_RecPay]\r\n" +
      " where rp_saleout_date <= '" + QuoteSqlText(m_Frmp.m_EndDay) + "'";

            if (m_Frmp.m_Name.Contains("往来明细表"))
            {
                // Adds customer-tree entries with xx_yn '0' and maps customer_code to rp_code, so
                // these entries join on the same key as real records.
                sql += "union select customer_name,'' as customer_company,'' as customer_remark,customer_code as rp_code from [Acc_CustomerType_Tree]\r\n" +
                " where xx_yn = '0') as rp";
            }
            else
            {
                sql += ") as rp";
            }
            // Names containing 应收 keep customers with property '2' and all others keep property
            // '1'; the join drops any code not in the tree.
            if (m_Frmp.m_Name.Contains("应收"))
                sql += " join (select * from [Acc_CustomerType_Tree] where customer_property = '2') as a on a.customer_code = rp.rp_code \r\n";
            else
                sql += " join (select * from [Acc_CustomerType_Tree] where customer_property = '1') as a on a.customer_code = rp.rp_code \r\n";
            sql += "group by customer_name,customer_company,customer_remark";
            // The query is wrapped as a derived table aliased ry, so the next line and any later
            // reader of m_TableName can select from it.
            m_Frmp.m_TableName = "(" + sql + ") as ry";
            DataTable dt = zalbeVo.Data.DataMgr.Instance.ExecuteForTable("select * from " + m_Frmp.m_TableName);
            SetGridCtrl(gridControl, vMaster, dt, FldName, Caption, ColWidth);
            SetColSumShow(vMaster, FldName, GridSumType.合计);
            vMaster.Columns["firstMoney"].Visible = false;
            if (m_Frmp.m_Name.Contains("往来明细表"))
            {
                vMaster.Columns["firstMoney1"].Visible = false;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its SQL literal, for example O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string QuoteSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
        #region 单元格双击
        private void CellDoubleClick(object sender, EventArgs e)
        {
            // With no focused data row, such as on an empty grid, nothing opens.
            if (vMaster.GetFocusedDataRow() == null)
                return;
            string customer = vMaster.GetFocusedDataRow()["customer_name"].ToString();
            dlgRecPayMoney frm = new dlgRecPayMoney();
            frm.m_incustomer = customer;
            frm.m_inStaDay = m_Frmp.m_StaDay;
            frm.m_inEndDay = m_Frmp.m_EndDay;
            // 往来明细表 also contains 明细, so that report passes "rp" and not "往来".
            if (m_Frmp.m_Name.Contains("明细"))
            {
                frm.m_Type = "rp";
            }
            else
            {
                frm.m_Type = "往来";
            }
            FormHelper.OpenForm(false, frm, this);
        }
        #endregion

        #region IExport 成员

        public void Export()
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "保存Excel文件";
                sfd.Filter = "Excel文件(*.xls)|*.xls|所有文件(*.*)|*.*";
                sfd.FilterIndex = 1;
                sfd.FileName = m_Frmp.m_Title;
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    DataTable dat = GetDataTable(this.gridControl);

                    NpoiHelper npoiHelper = new NpoiHelper();
                    string[] FldName = GetColFldName(this.vMaster);
                    // Headers come from the grid's current column captions, so the export matches
                    // what is on screen for either query variant.
                    string[] Caption = new string[FldName.Length];
                    for(int i=0;i<FldName.Length;i++)
                    {
                        Caption[i]=this.vMaster.Columns[FldName[i]].Caption;       
                    }
                    npoiHelper.CreateExcel(dat,sfd.FileName,Caption,FldName);
                    // The user is offered the file only if CreateExcel actually left it on disk.
                    if (File.Exists(sfd.FileName))
                    {
                        if (XtraMessageBox.Show(CommonMsg.ExportMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            OpenFile(sfd.FileName);//打开文件
                        }
                    }
                }
            }
            catch (Exception error)
            {
                // Any failure while exporting is shown to the user in a message box and not raised
                // further.
                XtraMessageBox.Show(error.Message);
            }
        }

        #endregion
    }
}
