/*
 * Builds plain-text receipt strings whose widths are counted in GBK bytes, so a Chinese character
 * takes two columns. The ticket width is split into column widths from fractional shares, and
 * helpers pad, centre, wrap and rule lines to that width. InitHeaderAndFooter must run before
 * BilderTickt, because GetTitle and GetFooter read the lists it fills. BilderTickt then joins the
 * title, the top, content and bottom parts that subclasses supply, and the footer. The three
 * static string fields are shared by every instance and are overwritten on each build.
 */
using System;
using System.Collections.Generic;
using System.Text;
using zalbeVo.Data;
using ZalneNex;
using ZalneNex.Dev;
using DevExpress.XtraReports.UI;

namespace zalbeVo.POS.Print
{
    public class TicketBase
    {
        // Ticket widths count double-byte (GBK) characters; Encoding.Default is UTF-8 under Mono.
        protected static readonly Encoding TicketEncoding = Encoding.GetEncoding(936);
        /// <summary>
        /// Each BilderTickt call overwrites these with the parts of the ticket it just built.
        /// </summary>
        public static string m_strTitle = "";
        public static string m_strInfo = "";
        public static string m_strFooter = "";
        /// <summary>
        /// InitHeaderAndFooterManual appends to these lists and never clears them, so calling it
        /// twice repeats every header and footer line.
        /// </summary>
        public List<string> m_listTitle = new List<string>();
        public List<string> m_listFooter = new List<string>();
        char m_chSignLight;
        public char SignLight
        {
            get { return m_chSignLight; }
            set { m_chSignLight = value; }
        }
        char m_chSignWeight;
        public char SignWeight
        {
            get { return m_chSignWeight; }
            set { m_chSignWeight = value; }
        }
        protected int m_nTicketCharWidth;
        /// <summary>
        /// 设置宽度时必须同时设置该值
        /// </summary>
        public int TicketWidth
        {
            get { return m_nTicketCharWidth; }
            // The width is stored before the loop because CalcColumnsWidth reads it. Every column
            // except the last gets its rounded share, and the last takes the remainder, so the
            // columns always add up to the full width. For example, width 32 with shares
            // 0.4/0.2/0.2/0.2 gives 13 (12.8), 6 (6.4), 6, and then 32-25 = 7.
            set
            {
                m_nTicketCharWidth = value;
                m_nColCharWidth = new int[m_dcCollWidth.Length];
                for (int i = 0, count = 0; i < m_dcCollWidth.Length; i++)
                {
                    if (i != m_dcCollWidth.Length - 1)
                    {
                        m_nColCharWidth[i] = CalcColumnsWidth(m_dcCollWidth[i]);
                    }
                    else
                    {
                        m_nColCharWidth[i] = m_nTicketCharWidth - count;
                    }
                    count += m_nColCharWidth[i];
                }
            }
        }
        /// <summary>
        /// Column shares. The setter reads them, so m_nColCharWidth is only recomputed when
        /// TicketWidth is assigned again after these change.
        /// </summary>
        public decimal[] m_dcCollWidth;
        public int[] m_nColCharWidth;

        public TicketBase()
        {
            // Column shares are set before the width, as the TicketWidth setter needs them.
            m_chSignLight = '-';
            m_chSignWeight = '=';
            m_dcCollWidth = new decimal[] { 0.4M, 0.2M, 0.2M, 0.2M };
            TicketWidth = SysCfg.m_nPrintLenCharCount;
        }

        /// <summary>
        /// 设置语言包
        /// </summary>
        public virtual void InitLanguage()
        { 
        }

        /// <summary>
        /// 设置标题和脚注
        /// </summary>
        public virtual void InitHeaderAndFooter()
        {
            // The FreeVersion flag picks which configured header and footer text is used.
            if (SysCfg.FreeVersion)
            {
                InitHeaderAndFooterManual(SysCfg.m_strBill_HeaderFree, SysCfg.m_strBill_FooterFree);
            }
            else
            {
                InitHeaderAndFooterManual(SysCfg.m_strBill_Header, SysCfg.m_strBill_Footer);

            }
        }

        public virtual void InitHeaderAndFooterManual(string strHeader, string strFooter)
        {
            // With StringSplitOptions.None, empty segments are kept, so blank lines and a trailing
            // "\n" become empty entries that print as blank lines.
            string[] strs = strHeader.Split(new string[] { "\n" }, StringSplitOptions.None);
            foreach (string s in strs)
            {
                m_listTitle.Add(s);
            }
            strs = strFooter.Split(new string[] { "\n" }, StringSplitOptions.None);
            foreach (string s in strs)
            {
                m_listFooter.Add(s);
            }
        }

        /// <summary>
        /// 对齐小票的某一列
        /// </summary>
        /// <param name="arg"></param>
        /// <param name="ticketwidth"></param>
        /// <param name="colPer"></param>
        /// <param name="alignRight"></param>
        /// <returns></returns>
        public string AddBlankChar(string arg, int ticketwidth, decimal colPer, bool alignRight)
        {
            // The column width is the current ticket width times the share, rounded. For example,
            // 32 * 0.2 = 6.4 gives 6.
            int nWidth = Convert.ToInt32(m_nTicketCharWidth * colPer);
            return AddBlankChar(arg, nWidth, alignRight);
        }
        /// <summary>
        /// 以右边线为对齐线
        /// </summary>
        /// <param name="arg"></param>
        /// <param name="nWidth"></param>
        /// <param name="alignRight"></param>
        /// <returns></returns>
        public string AddBlankChar(string arg, int nWidth, bool alignRight)
        {
            // A zero-width column drops arg entirely.
            if (nWidth == 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            if (!alignRight)
            {
                sb.Append(arg);
            }
            // Padding is counted in GBK bytes. If arg is wider than nWidth, the count is negative,
            // no spaces are added, and arg overflows the column unpadded.
            int nAddCount = nWidth - TicketEncoding.GetByteCount(arg);
            for (int i = 0; i < nAddCount; i++)
            {
                sb.Append(" ");
            }
            if (alignRight)
            {
                sb.Append(arg);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 对齐小票的某一列
        /// </summary>
        /// <param name="arg"></param>
        /// <param name="nWidth"></param>
        /// <param name="nAlign"> -1: 左对齐  0: 居中对齐  1:右对齐 </param>
        /// <returns></returns>
        public string AddBlankChar(string arg, int nWidth, int nAlign)
        {
            StringBuilder sb = new StringBuilder();
            if (nWidth == 0)
            {
                return sb.ToString();
            }
            int nArgBtyeLength = TicketEncoding.GetByteCount(arg);
            // Text that fills or exceeds the width is returned whole, without truncation.
            if (nArgBtyeLength >= nWidth)
            {
                return arg;
            }
            // When the spare space is odd, the swap gives the extra space to the left. For
            // example, width 10 with a 3-byte arg leaves 7 spare, split 3/4 and then swapped to
            // 4/3. For left and right alignment only the total padding matters.
            int nLeftSpace = (nWidth - nArgBtyeLength) / 2;
            int nRightSpace = nWidth - nArgBtyeLength - nLeftSpace;
            if (nLeftSpace < nRightSpace)
            {
                nLeftSpace++;
                nRightSpace--;
            }
            string strLeftSpace = "".PadLeft(nLeftSpace);
            string strRightSpace = "".PadRight(nRightSpace);
            if (nAlign == -1)
            {
                sb.Append(arg + strLeftSpace + strRightSpace);
            }
            else if (nAlign == 1)
            {
                sb.Append(strLeftSpace + strRightSpace + arg);
            }
            else
            {
                sb.Append(strLeftSpace + arg + strRightSpace);
            }
            return sb.ToString();
        }
        public string SplitOneLine(string strText)
        {
            int nStrByteCount = TicketEncoding.GetByteCount(strText);
            int nMoveChar = 0;
            // Only text wider than the ticket is changed. The loop shrinks the prefix one
            // character at a time until its byte count fits, then one newline is put after that
            // prefix. For example, width 4 with "abcdef" tries "abcde" (5 bytes), then "abcd" (4),
            // and yields "abcd\nef". The remainder is not wrapped again, so it can still be too
            // wide.
            if (nStrByteCount > m_nTicketCharWidth)
            {
                nMoveChar = strText.Length - 1;
                while (true)
                {
                    nStrByteCount = TicketEncoding.GetByteCount(strText.Substring(0, nMoveChar));
                    nMoveChar--;
                    if (nStrByteCount <= m_nTicketCharWidth)
                    {
                        break;
                    }
                }
                if (nMoveChar != strText.Length - 1)
                {
                    strText = strText.Insert(nMoveChar + 1, "\n");
                }
            }
            return strText;
        }
        /// <summary>
        /// 计算一行小票根据列的百分比计算出每列的长度
        /// </summary>
        /// <param name="dcColPer"></param>
        /// <returns></returns>
        public int CalcColumnsWidth(params decimal[] dcColPer)
        {
            // Each share is rounded on its own before summing. So with width 32, shares 0.2 and
            // 0.2 give 6+6 = 12, not the 13 that rounding 0.4 would give.
            int nWidth = 0;
            decimal[] dc = dcColPer;
            foreach (decimal d in dc)
            {
                nWidth += Convert.ToInt32(m_nTicketCharWidth * d);
            }
            return nWidth;
        }

        /// <summary>
        /// 构建小票的普通分格线
        /// </summary>
        /// <param name="ticketwidth"></param>
        /// <returns></returns>
        public string CreateLine(int ticketwidth, char signChar)
        {
            StringBuilder sb = new StringBuilder();
            // Repeats the sign ticketwidth times and ends the line with a newline.
            for (int i = 0; i < ticketwidth; i++)
            {
                sb.Append(signChar);
            }
            sb.Append("\n");
            return sb.ToString();
        }

        public string CreateLineLight()
        {
            // The light rule uses SignLight ('-' by default), and CreateLineWeight uses SignWeight
            // ('='), both at the current ticket width.
            return CreateLine(m_nTicketCharWidth, m_chSignLight);
        }

        public string CreateLineWeight()
        {
            return CreateLine(m_nTicketCharWidth, m_chSignWeight);
        }

        /// <summary>
        /// 设置小票的title, footer 中的每一行文本位置
        /// </summary>
        /// <param name="arg"></param>
        /// <param name="ticketwidth"></param>
        /// <param name="isMiddle">true: 居中 false: 靠左</param>
        /// <returns></returns>
        public string SetArgPosition(string arg, int ticketwidth, bool isMiddle)
        {
            StringBuilder sb = new StringBuilder();
            int nStrByteCount = TicketEncoding.GetByteCount(arg);
            // A line that fits is centred with the floor of half the spare bytes as left padding
            // and no right padding. For example, width 32 and 10 bytes gives 11 leading spaces.
            if (nStrByteCount <= ticketwidth)
            {
                if (isMiddle)
                {
                    for (int i = 0; i < (ticketwidth - nStrByteCount) / 2; i++)
                    {
                        sb.Append(" ");
                    }
                }
                sb.Append(arg);
                sb.Append("\n");
                return sb.ToString();
            }
            else
            {
                // For a line that is too wide, prefix lengths (in characters) are tried from
                // width/2 upward until the prefix's byte count equals the width or the width plus
                // one. The line is split there once, and the remainder goes on the next line
                // unchanged. For example, at width 32, 17 Chinese characters split after 16, and
                // 40 ASCII characters split after 32. If no prefix matches, the result is empty
                // and the line is dropped.
                for (int nSameCount = 0; nSameCount <= ticketwidth / 2; nSameCount++)
                {
                    int nCur = ticketwidth / 2 + nSameCount;
                    int nCurByteCount = TicketEncoding.GetByteCount(arg.Substring(0, nCur));
                    if (ticketwidth == nCurByteCount || ticketwidth == nCurByteCount - 1)
                    {
                        sb.Append(arg.Substring(0, nCur));
                        sb.Append("\n");
                        sb.Append(arg.Substring(nCur, arg.Length - nCur));
                        sb.Append("\n");
                        break;
                    }
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 获取每行头文字
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string str in m_listTitle)
            {
                // Every title line is centred, and a line that is too wide is split, using the
                // current TicketWidth.
                sb.Append(SetArgPosition(str, TicketWidth, true));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 获取每行的脚注
        /// </summary>
        /// <returns></returns>
        public string GetFooter()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string str in m_listFooter)
            {
                // Footer lines get the same centring and splitting as title lines.
                sb.Append(SetArgPosition(str, TicketWidth, true));
            }
            return sb.ToString();
        }

        /// <summary>
        /// These are hooks for subclasses to fill in the ticket body. In this class each returns an
        /// empty string.
        /// </summary>
        protected virtual string GetTop()
        {
            return "";
        }
        protected virtual string GetBottom()
        {
            return "";
        }
        protected virtual string GetContent()
        {
            return "";
        }

        /// <summary>
        /// 组装一个小票
        /// </summary>
        /// <returns></returns>
        public virtual string BilderTickt()
        {
            StringBuilder sb = new StringBuilder();
            // m_strInfo is reset first because the next lines append to it with +=, so otherwise
            // the previous ticket's body would remain. The parts are built in print order: title,
            // top, content, bottom, footer.
            m_strInfo = "";
            m_strTitle = GetTitle();
            m_strInfo += GetTop();
            m_strInfo += GetContent();
            m_strInfo += GetBottom();
            m_strFooter = GetFooter();

            sb.Append(m_strTitle);
            sb.Append(m_strInfo);
            sb.Append(m_strFooter);
            return sb.ToString();
        }
    }
}
