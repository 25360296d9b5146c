/*
 * Holds one stocktaking record with its header fields and a detail DataTable, and saves itself
 * through DataCRUD.SaveStocktaking.
 */
namespace zalbeVo.Data.Model
{
    using System;
    using System.Data;

    /// <summary>
    /// 库存盘点
    /// </summary>
    public class StocktakingInfo
    {
        public long ID;
        public string 编号;
        public long 类型;
        public DateTime 开始时间;
        public DateTime 结束时间;
        public double 盈亏数量;
        public double 盈亏金额;
        public string 备注;
        public string 收银员;
        public DataTable data;

        /// <summary>
        /// The text fields start empty and both times start at the current moment; data stays null
        /// until a caller sets it.
        /// </summary>
        public StocktakingInfo()
        {
            this.编号 = "";
            this.备注 = "";
            this.收银员 = "";
            this.开始时间 = DateTime.Now;
            this.结束时间 = DateTime.Now;
        }

        /// <summary>
        /// 保存盘点
        /// </summary>
        public bool Update()
        {
            // The result is whatever SaveStocktaking reports.
            return DataCRUD.SaveStocktaking(this);
        }
    }
}
