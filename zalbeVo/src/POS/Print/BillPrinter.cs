/*
 * Loads a sale-bill layout from a .repx file next to the executable and fills it either with one
 * stored sale or with fixed sample data, then prints it, previews it or opens it in the designer.
 * GetReport loads the layout, fetches the sale into vInfo by ID and bill type, binds the detail
 * rows and sets the named parameters, in that order. SetReportParameters and GetReportData both
 * read vInfo, so they only work after GetReport has loaded it. EditGetReport uses sample rows and
 * sample values instead, so the layout can be edited or previewed without a saved sale. Both
 * loading and the designer's save target use the path from GetReportFileName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.Parameters;
using DevExpress.LookAndFeel;
using System.IO;

using zalbeVo.Data.Model;
using zalbeVo.Data;
using ZalneNex.Utility;
using ZalneNex;




namespace zalbeVo.POS.Print
{
    /// <summary>
    /// 零售销售单打印
    /// </summary>
    public class BillPrinter
    {
        /// <summary>
        /// Record ID passed to the data lookup in GetReport; it is only set through the
        /// two-argument constructor.
        /// </summary>
        private long nID;
        /// <summary>
        /// Selects the other-sale lookup or the regular sale lookup, and whether detail rows are
        /// built by hand or taken from the record.
        /// </summary>
        private PosType ptType;
        /// <summary>
        /// Sale record loaded by GetReport; it stays null until then, and both SetReportParameters
        /// and GetReportData dereference it.
        /// </summary>
        private SaleInfo vInfo;

        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        public BillPrinter()
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="nID"> ID</param>        
        /// <param name="ptType">单据类别</param>
        public BillPrinter(long nID, PosType ptType)
        {

            this.nID = nID;
            this.ptType = ptType;
        }
        #endregion

        #region 新建报表
        /// <summary>
        /// 新建报表
        /// </summary>
        public void CreateReport()
        {
            // A blank report, not linked to the layout file or to any data, is opened in the
            // designer.
            XtraReport e = new XtraReport();

            e.ShowDesigner();


        }

        private void SetReportParameters(XtraReport e)
        {
            // Customer name and address default to empty strings, so the parameters are never null
            // when the lookup finds no customer.
            string m, n;
            m = "";
            n = "";

            //客户
            CustomerInfo vCustomerInfo = DataCRUD.GetCustomerInfo(vInfo.CustomerID, "");
            if (vCustomerInfo != null)
            {
                m = vCustomerInfo.名称;
                n = vCustomerInfo.地址;
            }

            SetParameter(e, "客户名称", m);
            SetParameter(e, "客户地址", n);
            SetParameter(e, "流水号", vInfo.流水号);
            // The format gives text such as "2015-03-06   10:30", with three spaces, the same
            // shape as the sample value in EditGetReport.
            SetParameter(e, "日期", vInfo.日期.ToString("yyyy-MM-dd   HH:mm"));
            SetParameter(e, "经办人", vInfo.收银员);
            // "c" formats with the current culture's currency symbol and decimals.
            SetParameter(e, "优惠金额", vInfo.优惠额.ToString("c"));
            SetParameter(e, "金额", vInfo.应收额.ToString("c"));
            SetParameter(e, "实收额", vInfo.收款额.ToString("c"));
            // The outstanding amount is stored under the parameter name orgName, so the layout
            // must read it by that exact name.
            SetParameter(e, "orgName", vInfo.尚欠额.ToString("c"));

            // Money.Create's result is appended as text after the label; 大写 takes the receivable
            // amount and 小写 takes the amount received.
            SetParameter(e, "大写", "金额大写：" + Money.Create(Convert.ToDecimal(vInfo.应收额)));
            SetParameter(e, "小写", "金额大写：" + Money.Create(Convert.ToDecimal(vInfo.收款额)));//金额大小写

            SetParameter(e, "Param备注", vInfo.备注);
        }



        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="e">报表对象</param>
        /// <param name="name">参数名</param>
        /// <param name="value">参数值</param>
        private void SetParameter(XtraReport e, string name,object value)
        {
            // A linear search by exact name updates the first match and returns, so an existing
            // parameter in the layout keeps its other settings. Only an unmatched name adds a new
            // parameter, and repeated calls never create duplicates.
            foreach (Parameter p in e.Parameters)
            {
                if (p.Name == name)
                {
                    p.Value = value;
                    return;
                }
            }
            Parameter pn = new Parameter();
            pn.Name = name;
            pn.Value = value;
            e.Parameters.Add(pn);
        }
        #endregion

        #region 获取报表数据
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetReportData()
        {
            // Regular sales already carry a detail table; only the other-sale type has its single
            // line built here from header fields.
            if (ptType != PosType.其他销售)
                return vInfo.DataPosDetail;

            // Column names must match the layout's field bindings; 商品名称 is added but never
            // assigned, so it holds DBNull.
            DataTable table = new DataTable();
            table.Columns.Add("商品名称", typeof(string));
            table.Columns.Add("编号", typeof(string));
            table.Columns.Add("品名", typeof(string));
            table.Columns.Add("规格", typeof(string));
            table.Columns.Add("颜色", typeof(string));
            table.Columns.Add("优惠价", typeof(decimal));
            table.Columns.Add("单位", typeof(string));
            table.Columns.Add("数量", typeof(decimal));
            table.Columns.Add("销售额", typeof(decimal));

            DataRow dr = table.NewRow();
            dr["编号"] = vInfo.编号;
            dr["品名"] = vInfo.品名;
            // Fields that the other-sale record does not supply are set to empty strings rather
            // than left as DBNull.
            dr["规格"] = "";
            dr["颜色"] = "";
            dr["优惠价"] = vInfo.优惠价;
            dr["单位"] = "";
            dr["数量"] = vInfo.数量;
            dr["销售额"] = vInfo.销售额;
            table.Rows.Add(dr);

            return table;
        }

        /// <summary>
        /// 获取示例数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetSampleReportData()
        {
            // The sample columns match the real detail columns, apart from 商品名称, so the layout
            // binds the same way in preview and in the designer.
            DataTable table = new DataTable();
            table.Columns.Add("编号", typeof(string));
            table.Columns.Add("品名", typeof(string));
            table.Columns.Add("规格", typeof(string));
            table.Columns.Add("颜色", typeof(string));
            table.Columns.Add("优惠价", typeof(decimal));
            table.Columns.Add("单位", typeof(string));
            table.Columns.Add("数量", typeof(decimal));
            table.Columns.Add("销售额", typeof(decimal));

            DataRow dr = table.NewRow();
            dr["编号"] = "SP0001";
            dr["品名"] = "笔记本电脑";
            dr["规格"] = "宽屏";
            dr["颜色"] = "黑色";
            // Double and int values are converted to the decimal column type when assigned; for
            // example, the third row is 2 × 2500 = 5000.
            dr["优惠价"] = 2500d;
            dr["单位"] = "台";
            dr["数量"] = 1;
            dr["销售额"] = 2500d;
            table.Rows.Add(dr);

            dr = table.NewRow();
            dr["编号"] = "SP0002";
            dr["品名"] = "台式电脑";
            dr["规格"] = "标准";
            dr["颜色"] = "白色";
            dr["优惠价"] = 3700d;
            dr["单位"] = "台";
            dr["数量"] = 1;
            dr["销售额"] = 3700;
            table.Rows.Add(dr);

            dr = table.NewRow();
            dr["编号"] = "SP0003";
            dr["品名"] = "显示器";
            dr["规格"] = "宽屏";
            dr["颜色"] = "银色";
            dr["优惠价"] = 2500d;
            dr["单位"] = "台";
            dr["数量"] = 2;
            dr["销售额"] = 5000;
            table.Rows.Add(dr);

            return table;
        }



        #endregion

        #region 打印报表
        /// <summary>
        /// 打印
        /// </summary>
        public void PrintReport()
        {
            XtraReport report = GetReport();
            // Print sends the report to the default printer without showing a preview.
            report.Print();
        }
        #endregion
        #region 获取报表
        /// <summary>
        /// 获取报表
        /// </summary>
        /// <returns></returns>
        public XtraReport GetReport()
        {
            XtraReport report;

            // The layout is loaded before any data lookup, so a missing file throws before the
            // database is touched.
            report = (XtraReport)XtraReport.FromFile(GetReportFileName(), true);

            if (ptType == PosType.其他销售)
            {
                vInfo = DataCRUD.GetOtherSaleInfo(nID);
            }
            else
            {
                vInfo = DataCRUD.GetSaleInfo(nID);
            }

            // vInfo must already be set here, because GetReportData and SetReportParameters both
            // read it.
            report.DataSource = GetReportData();

            SetReportParameters(report);

            // With RequestParameters off, the parameter prompt is not shown before printing or
            // previewing.
            report.RequestParameters = false;

            return report;
        }
        #endregion

        #region 修改报表
        /// <summary>
        /// 修改报表
        /// </summary>
        /// <param name="lookAndFeel"></param>
        public void EditReport(UserLookAndFeel lookAndFeel)
        {
            try
            {
                XRDesignFormEx ps = new XRDesignFormEx();
                ps.OpenReport(EditGetReport() as XtraReport);
                // The report explorer and group-and-sort panels are hidden in the designer window.
                ps.SetWindowVisibility(DesignDockPanelType.ReportExplorer | DesignDockPanelType.GroupAndSort, false);
                // Setting FileName makes a save in the designer overwrite the same file that
                // GetReport and EditGetReport load.
                ps.FileName = GetReportFileName();
                ps.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any failure, including a missing layout file, is reported through PublicFunc
                // instead of propagating to the caller.
                PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod());
            }
        }

        public void EditPrintReport()
        {
            // The preview shows the sample data from EditGetReport, not a stored sale.
            XtraReport report = EditGetReport() as XtraReport;

            report.ShowPreview();
        }

        /// <summary>
        /// 修改取得报表
        /// </summary>
        /// <returns></returns>
        public XtraReport EditGetReport()
        {
            XtraReport report;

            // This path does no database access, so nID, ptType and vInfo are not used.
            report = (XtraReport)XtraReport.FromFile(GetReportFileName(), true);

            report.DataSource = GetSampleReportData();

            SetParameter(report, "客户名称", "示例商贸");
            SetParameter(report, "客户地址", "xx省-xx市-XX区");
            SetParameter(report, "流水号", "G2748728876637");
            SetParameter(report, "日期", "2015-03-06   10:30");
            SetParameter(report, "经办人", "李白");
            SetParameter(report, "优惠金额", (200).ToString("c"));
            SetParameter(report, "金额", (11000).ToString("c"));
            SetParameter(report, "实收额", (10000).ToString("c"));
            SetParameter(report, "orgName", (1000).ToString("c"));
            SetParameter(report, "大写", "金额大写：" + Money.Create(new decimal(11000)));
            SetParameter(report, "小写", "金额大写：" + Money.Create(new decimal(10000)));
            SetParameter(report, "Param备注", "威力登天 宽屏笔记 笔记本电脑");

            report.RequestParameters = false;

            return report;
        }
        #endregion

        #region 获取报表文件


        /// <summary>
        /// 获取报表文件物理名
        /// </summary>
        /// <returns>报表文件物理名</returns>
        private string GetReportFileName()
        {
            string szName = System.Windows.Forms.Application.ExecutablePath;
            // The executable's file name is cut off at the last backslash; for example,
            // C:\App\pos.exe becomes C:\App, and the result is
            // C:\App\POS\Data\Report\SaleBill.Repx.
            szName = szName.Remove(szName.LastIndexOf('\\'));
            szName = szName + "\\POS\\Data\\Report\\SaleBill.Repx";
            return szName;
        }
        #endregion


    }

}
