/*
 * Builds the printable text of an outbound-operation ticket. BilderTickt fetches rows from the
 * fn_single table function, keyed by the flag string given to the constructor. It then joins the
 * title, a timestamp header, a divider, the body, another divider, the maker line and the footer
 * into one string. GetContent writes a column-heading line and, for each row, a code-and-name line
 * followed by four padded columns, then appends two totals. Column widths come from the base
 * class's m_dcCollWidth.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using ZalneNex;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;
using zalbeVo.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace zalbeVo.POS.Print
{
    /// <summary>
    /// 构建出库操作小票
    /// </summary>
    public class TicketBuilderOut : TicketBase
    {
        string strFlags;//传进来的参数

        public TicketBuilderOut(string strFlags)
        {
            this.strFlags = strFlags;
        }
        //生成表头项
        protected override string  GetTop()
        {
            // Invariant format info keeps the separators fixed whatever the machine culture; "H"
            // prints a 24-hour hour with no leading zero, so a quarter past nine shows as 9:15:00.
            string strTop = DateTime.Now.ToString("yyyy-MM-dd H:mm:ss",
                System.Globalization.DateTimeFormatInfo.InvariantInfo);
            return SetArgPosition(strTop, TicketWidth, false);
        }
        //生成表尾项
        protected override string GetBottom()
        {
            return SetArgPosition("制单人：" + DataUser.CurrentUser.姓名,TicketWidth,false );
        }

        //生成中间内容,对应该表的DataTable，以及前面的标题和尾部
        public override string  BilderTickt()
        {
            //标题，表头，商品信息列表，表尾
            string strTop = string.Format("select * from [dbo].[fn_single]('{0}' ) ",
                (strFlags ?? "").Replace("'", "''")); //取表头
            // The query above doubles every single quote in strFlags so it stays inside the SQL
            // literal, and a null flag becomes an empty literal.
            DataTable dtt = (DataTable)(DataMgr .Instance .ExecuteForTable (strTop));
            StringBuilder sb = new StringBuilder();
              sb.Append (GetTitle ());//标题部分
              sb.Append(GetTop ());//表头
              sb.Append(CreateLineWeight ());//换行
              sb.Append(GetContent(dtt));//把查到的数据写进去
              sb.Append(CreateLineWeight ());//换行
              sb.Append(GetBottom ());//表尾
              sb.Append(GetFooter());//统计和转账截止语句
              return  sb.ToString();
        }

        //生成正文
        string GetContent(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            string strLine = "";
            // A null table, or one with no columns or no rows, yields an empty body, so the ticket
            // still prints its title, header, dividers and footer.
            if (dt == null || dt.Columns.Count <= 0 || dt.Rows.Count <= 0)
            {
                return sb.ToString();
            }
            // dSum accumulates the "单位" column and i accumulates "数量"; both are written after the
            // closing divider as two bare lines with two decimals.
            double dSum = 0;
            double i = 0;
            //加正文头
            sb.Append(AddBlankChar("序号", TicketWidth, m_dcCollWidth[0], false));
            sb.Append(AddBlankChar("商品名称", TicketWidth, m_dcCollWidth[1], true));
            sb.Append(AddBlankChar("单位", TicketWidth, m_dcCollWidth[2], true));
            sb.Append(AddBlankChar("数量", TicketWidth,m_dcCollWidth[3], true));
            sb.Append("\r\n");
            sb.Append(CreateLineLight());
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                //每条记录加进去
                strLine = string.Format("{0} {1}", dt.Rows[j]["编码"].ToString(), dt.Rows[j]["名称"].ToString());
                // Each record first gets its own line with code and name separated by a space,
                // then a second line of four width-padded columns.
                sb.Append(SetArgPosition(strLine, TicketWidth, false));
                sb.Append(AddBlankChar(dt.Rows[j]["序号"].ToString(), TicketWidth, m_dcCollWidth[0], false));
                // These casts unbox the cell directly, so each of these columns must hold a
                // double; a DBNull or any other stored type throws InvalidCastException.
                sb.Append(AddBlankChar(((double)dt.Rows[j]["价格"]).ToString("0.000"), TicketWidth, m_dcCollWidth[1], true));
                sb.Append(AddBlankChar(((double)dt.Rows[j]["单位"]).ToString("0.00"), TicketWidth, m_dcCollWidth[2], true));
                sb.Append(AddBlankChar(((double)dt.Rows[j]["数量"]).ToString("0.000"), TicketWidth, m_dcCollWidth[3], true));
                sb.Append("\r\n");
                dSum = dSum + (double)dt.Rows[j]["单位"];
                i = i + (double)dt.Rows[j]["数量"];//计算统计
            }
            sb.Append(CreateLineLight());
            sb.Append(dSum.ToString("0.00"));
            sb.Append("\r\n");
            sb.Append(i.ToString("0.00"));
            sb.Append("\r\n");
            return sb.ToString();
        }
    }
}
