/*
 * Builds the text of a shift-handover receipt for one settlement record. GetTicketSettlement is
 * the static entry point: it returns an empty string when Main.Instance.CanUse() is false,
 * otherwise it creates a new builder and calls TicketSettlement. TicketSettlement takes the
 * receipt width from configuration and loads the record by ID. It then collects lines in order: a
 * header with cashier and shift times, the stock-in, stock-out and sales sections divided by rule
 * lines, and a closing timestamp. Finally it formats each line through SetArgPosition and joins
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace zalbeVo
{
    namespace POS
    {
        namespace Print
        {
            /// <summary>
            /// 交接班管理小票构造器
            /// </summary>
            public class TicketBuilderSettlement : TicketBase
            {
                /// <summary>
                /// 构造小票
                /// </summary>
                /// <param name="nID"></param>
                /// <returns></returns>
                public string TicketSettlement(long nID)
                {
                    List<string> arr = null;

                    // TicketWidth must be set before the final loop, because every line is
                    // formatted with it.
                    this.TicketWidth = Data.SysCfg.m_nPrintLenCharCount;

                    //获取数据
                    Data.Model.SettlementInfo info = (Data.Model.SettlementInfo)Data.DataCRUD.GetSettlementInfo(nID);

                    //输出到小票
                    StringBuilder output = new StringBuilder();

                    arr = new List<string>();

                    //标名
                    arr.Add("");
                    arr.Add("￥门店总计:");
                    arr.Add("");
                    arr.Add(string.Format("收 银 员：{0}", info.收银员));
                    arr.Add(string.Format("上班时间：{0}", info.上班时间.ToString("yyyy-MM-dd HH:mm:ss")));
                    arr.Add(string.Format("下班时间：{0}", info.下班时间.ToString("yyyy-MM-dd HH:mm:ss")));
                    // Duration is the shift end minus the shift start; if the end is earlier,
                    // every printed part comes out negative.
                    TimeSpan workingHour = info.下班时间.Subtract(info.上班时间);
                    // Hours come from TotalHours cast to long, so the hours are truncated and not
                    // capped at 24, while minutes and seconds are components. For example,
                    // 26h05m30s gives TotalHours 26.09, which prints as "26小时5分钟30秒".
                    string strWorkingHour = string.Format("{0}小时{1}分钟{2}秒", (long)workingHour.TotalHours, workingHour.Minutes, workingHour.Seconds);
                    arr.Add(string.Format("上班时长：{0}", strWorkingHour));
                    // The rule line's CR/LF is trimmed so it becomes an ordinary entry and goes
                    // through the same SetArgPosition pass as the text lines.
                    arr.Add(CreateLineWeight().Trim('\r', '\n'));

                    //入库
                    arr.Add("￥优惠合计:");
                    // The "n2" format uses the current culture, with group separators and two
                    // decimals, so 1234.5 prints as "1,234.50". Quantities are formatted this way
                    // too.
                    arr.Add(string.Format("入库总计：{0}件", info.入库_商品数量.ToString("n2")));
                    arr.Add(string.Format("入库金额：{0}元", info.入库_商品金额.ToString("n2")));
                    arr.Add(string.Format("优惠金额：{0}元", info.入库_优惠金额.ToString("n2")));
                    arr.Add(string.Format("应付金额：{0}元", info.入库_应付金额.ToString("n2")));
                    arr.Add(string.Format("实付金额：{0}元", info.入库_实付金额.ToString("n2")));
                    arr.Add(string.Format("应入金额：{0}元", info.入库_尚欠金额.ToString("n2")));
                    arr.Add(CreateLineLight().Trim('\r', '\n'));

                    //出库
                    arr.Add("￥产品优惠:");
                    arr.Add(string.Format("出库总计：{0}件", info.出库_商品数量.ToString("n2")));
                    arr.Add(string.Format("出库金额：{0}元", info.出库_商品金额.ToString("n2")));
                    arr.Add(string.Format("应收金额：{0}元", info.出库_应收金额.ToString("n2")));
                    arr.Add(string.Format("实收金额：{0}元", info.出库_实收金额.ToString("n2")));
                    arr.Add(string.Format("应入金额：{0}元", info.出库_尚欠金额.ToString("n2")));
                    arr.Add(CreateLineLight().Trim('\r', '\n'));

                    //销售
                    arr.Add("￥优惠合计:");
                    arr.Add(string.Format("销售总计：{0}件", info.销售_商品数量.ToString("n2")));
                    // The ticket count is printed without a format string, so it has no decimals.
                    arr.Add(string.Format("小票数量：{0}张", info.销售_小票数量.ToString()));
                    arr.Add(string.Format("零售金额：{0}元", info.销售_零售金额.ToString("n2")));
                    arr.Add(string.Format("优惠金额：{0}元", info.销售_优惠金额.ToString("n2")));
                    arr.Add(string.Format("应收金额：{0}元", info.销售_应收金额.ToString("n2")));
                    arr.Add(string.Format("实收金额：{0}元", info.销售_实收金额.ToString("n2")));
                    arr.Add(string.Format("应入金额：{0}元", info.销售_尚欠金额.ToString("n2")));
                    arr.Add(CreateLineLight().Trim('\r', '\n'));

                    arr.Add("时间：" + info.时间.ToString("yyyy-MM-dd HH:mm:ss"));

                    //输出到小票
                    foreach (string s in arr) output.Append(SetArgPosition(s, this.TicketWidth, false));
                    return output.ToString();
                }

                /// <summary>
                /// 获取交接班小票
                /// </summary>
                /// <param name="nID"></param>
                /// <returns></returns>
                public static string GetTicketSettlement(long nID)
                {
                    if (!Main.Instance.CanUse())
                    {
                        return "";
                    }

                    // A new builder is created for each call, so TicketWidth is never shared
                    // between calls.
                    TicketBuilderSettlement content = new TicketBuilderSettlement();
                    return content.TicketSettlement(nID);
                }
            }
        }
    }
}
