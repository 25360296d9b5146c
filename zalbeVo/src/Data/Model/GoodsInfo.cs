/*
 * Plain data holder for one goods item, made of public text, numeric and date fields. It has no
 * behaviour beyond the defaults set in its constructor.
 */
namespace zalbeVo.Data.Model
{
    using System;

    public class GoodsInfo
    {
        public long GoodsID;
        public string 编号;
        public string 品名;
        public string 简拼;
        public string 货号;
        public string 单位;
        public string 规格;
        public string 品牌;
        public string 类别;
        public string 供应商;
        public long SupplierID;
        public string 备注;
        public double 进价;
        public double 库存均价;
        public double 零售价;
        public double 批发价;
        public double 库存数量;
        public double 库存金额;
        public long 使用保质期;
        public DateTime 生产日期;
        public long 保质期;
        public DateTime 到期日期;
        public string 生产批号;
        public long 使用库存报警;
        public double 库存报警;

        /// <summary>
        /// Starts all eleven string fields as empty strings so that readers need no null checks.
        /// The numeric fields keep their default of zero.
        /// </summary>
        public GoodsInfo()
        {
            this.编号 = "";
            this.品名 = "";
            this.简拼 = "";
            this.规格 = "";
            this.货号 = "";
            this.供应商 = "";
            this.单位 = "";
            this.品牌 = "";
            this.类别 = "";
            this.备注 = "";
            this.生产批号 = "";
            // Both dates start at the current local time, not DateTime.MinValue. 到期日期 is set on
            // its own here, not worked out from 生产日期 and 保质期.
            this.生产日期 = DateTime.Now;
            this.到期日期 = DateTime.Now;
        }
    }
}
