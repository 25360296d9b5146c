/*
 * Puts a minus sign in front when the amount is negative, then rounds to whole fen. The yuan part
 * is built four digits at a time, from the lowest section up. Jiao and fen are added last, and 整
 * closes any amount that ends without fen.
 */
using System;
using System.Text;

namespace zalbeVo.POS.Print
{
    /// <summary>
    /// Amount in Chinese capital figures for the printed bill (金额大写), e.g. 11000 → 壹万壹仟元整.
    /// </summary>
    public static class Money
    {
        const string DIGITS = "零壹贰叁肆伍陆柒捌玖";
        static readonly string[] UNITS = { "", "拾", "佰", "仟" };
        static readonly string[] SECTIONS = { "", "万", "亿", "万亿" };

        public static string Create(decimal dcMoney)
        {
            StringBuilder sb = new StringBuilder();
            if (dcMoney < 0) { sb.Append("负"); dcMoney = -dcMoney; }
            // Rounds half away from zero, so 1.005 becomes 101 fen.
            long nFen = (long)Math.Round(dcMoney * 100, MidpointRounding.AwayFromZero);
            long nYuan = nFen / 100;
            int nJiao = (int)(nFen / 10 % 10);
            int nCent = (int)(nFen % 10);

            string strYuan = "";
            bool bZero = false;
            for (int nSection = 0; nYuan > 0; nSection++, nYuan /= 10000)
            {
                int nPart = (int)(nYuan % 10000);
                string strPart = "";
                bool bPartZero = false;
                for (int i = 0; i < 4 && nPart > 0; i++, nPart /= 10)
                {
                    int d = nPart % 10;
                    // A zero found after a lower nonzero digit marks a gap, so 1010 builds 壹仟零壹拾,
                    // while trailing zeros add nothing.
                    if (d == 0) { if (strPart != "") bPartZero = true; continue; }
                    strPart = DIGITS[d] + UNITS[i] + (bPartZero ? "零" : "") + strPart;
                    bPartZero = false;
                }
                if (strPart != "")
                {
                    strYuan = strPart + SECTIONS[nSection] + (bZero ? "零" : "") + strYuan;
                    // A section below 1000 has a leading zero, so the next higher section gets 零
                    // after its unit: 10500 gives 壹万零伍佰.
                    bZero = (nYuan % 10000) < 1000;
                }
                else if (strYuan != "")
                {
                    // An all-zero middle section also forces 零: 100000001 gives 壹亿零壹.
                    bZero = true;
                }
            }
            if (strYuan != "") sb.Append(strYuan).Append("元");
            if (nJiao == 0 && nCent == 0)
            {
                if (strYuan == "") sb.Append("零元");
                sb.Append("整");
                return sb.ToString();
            }
            if (nJiao > 0) sb.Append(DIGITS[nJiao]).Append("角");
            else if (strYuan != "") sb.Append("零");
            if (nCent > 0) sb.Append(DIGITS[nCent]).Append("分");
            else sb.Append("整");
            return sb.ToString();
        }
    }
}
