/*
 * Extends GoodsInfo with more fields. It has no constructor of its own, so the GoodsInfo
 * constructor sets up the inherited fields.
 */
namespace zalbeVo.Data.Model
{
    using System;
    using System.Data;

    public class GoodsInInfo : GoodsInfo
    {
        public double 付款;
        public long ID;
        public string 单据编号;
        public long 单据类型;
        public double 数量;
        public DateTime 日期;
        public string 操作员;
        public double 商品金额;
        public double 尚欠;
        /// <summary>
        /// Starts null because nothing here creates a table, so callers must assign it before
        /// reading rows.
        /// </summary>
        public DataTable dtDetail;
        public double 应付;
        public double 优惠金额;
    }
}
