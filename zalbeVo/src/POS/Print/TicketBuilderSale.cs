/*
 * Builds the text of a sale receipt from a SaleInfo record: a top block with serial number,
 * payment time and cashier, a four-column detail table with a count total, and a bottom block of
 * discount, receivable, received and owed amounts. GetTop, GetContent and GetBottom override
 * TicketBase hooks that read m_info, so the sale data must be set through the constructor first.
 * GetTicketPOS loads a sale by ID, applies the configured header and footer and calls BilderTickt.
 * GetTicketPOSTest renders the same layout from a two-row in-memory table, so a given header and
 * footer can be previewed.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Globalization;

using zalbeVo.Data;
namespace zalbeVo.POS.Print
{
    public partial class TicketBuilderSale : TicketBase
    {
        /// <summary>
        /// Sale data read by every section. The parameterless constructor leaves it null, so
        /// GetContent would throw on DataPosDetail until it is assigned.
        /// </summary>
        public zalbeVo.Data.Model.SaleInfo m_info;
        public PosType m_ptType;

        /// <summary>
        /// Line terminator appended after each printed row.
        /// </summary>
        public const string CON_STRING_TD = "\n";

        public TicketBuilderSale()
        {
        }

        public TicketBuilderSale(zalbeVo.Data.Model.SaleInfo info, PosType ptType)
        {
            m_info = info;
            m_ptType = ptType;
        }

        public override void InitHeaderAndFooter()
        {
            // The early return keeps the free-version header and footer from being replaced by the
            // regular ones below.
            if (SysCfg.FreeVersion)
            {
                InitHeaderAndFooterManual(SysCfg.m_strBill_HeaderFree, SysCfg.m_strBill_FooterFree);
                return;
            }

            InitHeaderAndFooterManual(SysCfg.m_strBill_Header, SysCfg.m_strBill_Footer);
        }

        protected override string GetContent()
        {
            StringBuilder sb = new StringBuilder();

            // The column widths come from m_nColCharWidth, and the same index is used for the
            // header and for each detail row, so those columns line up. The count heading prints
            // the value of the PosDetail.f_nCount constant itself.
            sb.Append(AddBlankChar("商品名称", m_nColCharWidth[0], false));
            sb.Append(AddBlankChar("折扣", m_nColCharWidth[1], true));
            sb.Append(AddBlankChar(PosDetail.f_nCount, m_nColCharWidth[2], 0));
            sb.Append(AddBlankChar(PosDetail.f_dbPrice, m_nColCharWidth[3], true));
            sb.Append(CON_STRING_TD);
            sb.Append(CreateLineLight());

            // Each detail row produces two lines: a full-width line joining the "商品名称" cell and
            // the spec with a comma, then the column line. An empty table leaves only the heading,
            // the two separators and the total.
            for (int i = 0; i < m_info.DataPosDetail.Rows.Count; i++)
            {
                DataRow dr = m_info.DataPosDetail.Rows[i];

                string str = string.Format("{0},{1}", dr["商品名称"].ToString(), dr[PosDetail.f_sSpec].ToString());
                sb.Append(SetArgPosition(str, TicketWidth, false));

                sb.Append(AddBlankChar(dr[PosDetail.f_sProductName].ToString(), m_nColCharWidth[0], false));
                sb.Append(AddBlankChar(Convert.ToDouble(dr[PosDetail.f_dbDiscount]).ToString("f2"), m_nColCharWidth[1], true));
                sb.Append(AddBlankChar(Convert.ToDouble(dr[PosDetail.f_nCount]).ToString("f1"), m_nColCharWidth[2], 0));
                sb.Append(AddBlankChar(Convert.ToDouble(dr[PosDetail.f_dbPrice]).ToString("f2"), m_nColCharWidth[3], true));
                sb.Append(CON_STRING_TD);
            }

            sb.Append(CreateLineLight());
            sb.Append(GetTotal());

            return sb.ToString();
        }

        protected virtual string GetTotal()
        {
            StringBuilder sb = new StringBuilder();

            // The count total is padded to the ticket width minus the last column. For example, a
            // 32-column ticket with an 8-column price column gives 24.
            int nTotalColWidth = m_nColCharWidth[m_nColCharWidth.Length - 1];
            sb.Append(AddBlankChar("数量：" + m_info.数量.ToString("f1"), m_nTicketCharWidth - nTotalColWidth, false));

            sb.Append(CON_STRING_TD);

            return sb.ToString();
        }

        protected override string GetTop()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(CreateLineWeight());

            string strRight = string.Format("{0}{1}", "编号：", m_info.流水号);

            // The label is embedded in the format string; its characters are not format
            // specifiers, so they print literally. "HH" gives the 24-hour clock.
            string strTime = m_info.日期.ToString("付款时间：" + "yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);

            // Both widths are encoded byte counts from TicketEncoding, not character counts, so a
            // multi-byte label takes more than one column per character.
            int leftWidth = TicketEncoding.GetByteCount(strRight);
            int rightWidth = TicketEncoding.GetByteCount(strTime);

            sb.Append(AddBlankChar(strRight, leftWidth, false));

            // The time shares the serial-number line only when the ticket is strictly wider than
            // both parts combined. For example, with 48 columns, a 14-byte serial part and a
            // 29-byte time part fit (48 > 43). Otherwise the time moves to its own line.
            if (m_nTicketCharWidth > rightWidth + leftWidth)
            {
                sb.Append(AddBlankChar(strTime, TicketWidth - leftWidth, true));
            }
            else
            {
                sb.Append(CON_STRING_TD);
                sb.Append(AddBlankChar("" + strTime, m_nTicketCharWidth, false));
            }

            string strCashier = "收银员：" + m_info.收银员;
            sb.Append(CON_STRING_TD);
            sb.Append(AddBlankChar(strCashier, TicketWidth, false));

            sb.Append(CON_STRING_TD);

            return sb.ToString();
        }

        protected override string GetBottom()
        {
            StringBuilder sb = new StringBuilder();

            decimal[] aryWidth;

            // Four equal quarters, so each label and each amount takes a quarter of TicketWidth.
            // Two rows of label/amount pairs follow.
            aryWidth = new decimal[4];
            aryWidth[0] = 0.25M;
            aryWidth[1] = 0.25M;
            aryWidth[2] = 0.25M;
            aryWidth[3] = 0.25M;

            sb.Append(AddBlankChar("优惠额：", TicketWidth, aryWidth[0], false));
            // "0.00" and "f2" both give two decimals, for example 0.24 becomes "0.24".
            sb.Append(AddBlankChar(m_info.优惠额.ToString("0.00"), TicketWidth, aryWidth[1], true));
            sb.Append(AddBlankChar("应收：", TicketWidth, aryWidth[2], true));
            sb.Append(AddBlankChar(m_info.应收额.ToString("f2"), TicketWidth, aryWidth[3], true));
            sb.Append(CON_STRING_TD);

            sb.Append(AddBlankChar("实收：", TicketWidth, aryWidth[0], false));
            sb.Append(AddBlankChar(m_info.收款额.ToString("0.00"), TicketWidth, aryWidth[1], true));
            sb.Append(AddBlankChar("尚欠：", TicketWidth, aryWidth[2], true));
            sb.Append(AddBlankChar(m_info.尚欠额.ToString("f2"), TicketWidth, aryWidth[3], true));
            sb.Append(CON_STRING_TD);

            sb.Append(CreateLineWeight());

            return sb.ToString();
        }

        protected string GetFixedText(string strTagKey, double dbValue, int nColWidth)
        {

            // Fixes the value at two decimals, then defers to the string overload.
            string strValue = dbValue.ToString("f2");
            return GetFixedText(strTagKey, strValue, nColWidth);
        }

        protected string GetFixedText(string strTagKey, string strValue, int nColWidth)
        {
            string row;
            int keyLen;

            row = strTagKey + "：";
            // The key and its full-width colon are measured in bytes. The value is padded into the
            // rest of nColWidth, so the whole row is nColWidth bytes wide.
            keyLen = TicketEncoding.GetByteCount(row);

            strValue = AddBlankChar(strValue, nColWidth - keyLen, true);
            row = row + strValue;
            return row;
        }


        public static string GetTicketPOS(long nID, PosType ptType)
        {
            // An empty string means there is nothing to print, either because the printer is
            // turned off or because Main.Instance.CanUse() returns false.
            if (!SysCfg.m_bUsePrinter)
            {
                return "";
            }

            if (!Main.Instance.CanUse())
            {
                return "";
            }

            zalbeVo.Data.Model.SaleInfo info = zalbeVo.Data.DataCRUD.GetSaleInfoForPrint(nID, ptType);

            TicketBuilderSale builder = new TicketBuilderSale(info, ptType);
            // The header and footer must be set before BilderTickt builds the ticket.
            builder.InitHeaderAndFooter();            
            return builder.BilderTickt();            
        }


        public static string GetTicketPOSTest(string strHeader, string strFooter)
        {
            DataTable dt =  new DataTable();

            // The columns are added in the order the rows below fill them by position with
            // dr[i++], so adding or reordering a column shifts every value.
            dt.Columns.Add(PosDetail.f_sProductName, typeof(string));
            dt.Columns.Add("商品名称", typeof(string));
            dt.Columns.Add(PosDetail.f_sSpec, typeof(string));
            dt.Columns.Add(PosDetail.f_dbSalePrice, typeof(double));
            dt.Columns.Add(PosDetail.f_dbDiscount, typeof(double));
            dt.Columns.Add(PosDetail.f_nCount, typeof(double));
            dt.Columns.Add(PosDetail.f_dbPrice, typeof(double));

            DataRow dr;
            int i = 0;

            dr = dt.NewRow();

            dr[i++] = "成人票";
            dr[i++] = "";
            dr[i++] = "";
            dr[i++] = 3.56;
            dr[i++] = 3.56;
            dr[i++] = 12;
            dr[i++] = 42.74;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            i = 0;
            dr[i++] = "成人票";
            dr[i++] = "";
            dr[i++] = "";
            dr[i++] = 4.5;
            dr[i++] = 4.5;
            dr[i++] = 35;
            dr[i++] = 157.5;
            dt.Rows.Add(dr);

            zalbeVo.Data.Model.SaleInfo xx;
            xx = new zalbeVo.Data.Model.SaleInfo();
            xx.DataPosDetail = dt;
            // The totals match the two rows: counts 12 + 35 = 37, and prices 42.74 + 157.5 =
            // 200.24, which equals the receivable 200 plus the discount 0.24.
            xx.销售额 = 200.24;
            xx.收银员 = "";
            xx.流水号 = "";
            xx.应收额 = 200;
            xx.收款额 = 200;
            xx.优惠额 = .24;
            xx.尚欠额 = 0;
            xx.数量 = 37;

            TicketBuilderSale bb = new TicketBuilderSale(xx, PosType.批量销售);
            // The header and footer are applied directly, so the supplied text is shown in place
            // of the configured text.
            bb.InitHeaderAndFooterManual(strHeader, strFooter);
            return bb.BilderTickt();
        }     
    }
}
