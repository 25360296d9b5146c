/*
 * Holds one record of totals as public double fields, grouped by the prefixes 出库_, 入库_ and 销售_,
 * along with an ID, times, a note and a name.
 */
namespace zalbeVo.Data.Model
{
    using System;

    public class SettlementInfo
    {
        public long ID;
        public DateTime 上班时间;
        public DateTime 下班时间;
        public string 备注;
        public double 出库_商品数量;
        public double 出库_商品金额;
        public double 出库_实收金额;
        public double 出库_尚欠金额;
        public double 出库_应收金额;
        public double 入库_商品数量;
        public double 入库_商品金额;
        public double 入库_实付金额;
        public double 入库_尚欠金额;
        public double 入库_应付金额;
        public double 入库_优惠金额;
        public double 销售_商品数量;
        public double 销售_小票数量;
        public double 销售_实收金额;
        public double 销售_尚欠金额;
        public double 销售_应收金额;
        public double 销售_优惠金额;
        public double 销售_零售金额;
        public DateTime 时间;
        public string 收银员;

        /// <summary>
        /// Strings start empty. The three DateTime fields each call DateTime.Now on their own, so
        /// they can differ by a few ticks. All totals start at zero.
        /// </summary>
        public SettlementInfo()
        {
            this.收银员 = "";
            this.时间 = DateTime.Now;
            this.上班时间 = DateTime.Now;
            this.下班时间 = DateTime.Now;
            this.备注 = "";
        }
    }
}
