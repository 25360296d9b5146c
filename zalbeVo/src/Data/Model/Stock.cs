/*
 * SaleInfo and GoodsOutInfo are plain data holders with no logic beyond defaults. SaleInfo puts a
 * sale's header totals (date, cashier, amounts, customer, document type) and one goods line's
 * fields (IDs, prices, names) in the same object. GoodsOutInfo extends GoodsInfo with the header,
 * price, quantity and amount fields of a stock-out record.
 */
using System;
using System.Data;

namespace zalbeVo.Data.Model
{
    //销售明细
    public class SaleInfo
    {
        public PosType 单据类型
        {
            // The type is stored only as the long 单据类型ID. The getter narrows it through int to
            // PosType, and the setter widens the enum back.
            get { return (PosType)(int)单据类型ID; }
            set { 单据类型ID = (int)value; }
        }
        /// <summary>
        /// 表头
        /// </summary>
        public long ID;
        public DateTime 日期;//日期格式：2010-01-01 11:11:11
        public string 流水号;//流水号yyyyMMddHHmmssfff
        public string 收银员;//员工名字
        public double 数量;//合计数量
        public double 销售额;//合计 原价*数量 - 优惠价*数量
        public double 优惠额;//合计 （原价-优惠价）*数量 
        public double 应收额;//单据应收 合计可能误差0.01， 手动设置优惠额时，误差更大
        public double 收款额;//实际收款
        public double 尚欠额;//尚欠 = 应收额 - 收款额, 如果收款额大于应收额，则尚欠为0
        public double 利润;//销售额减去成本
        public string 客户;
        public long CustomerID;
        public string 备注;
        public long 单据类型ID;
        /// <summary>
        /// Left null by the constructor. It stays null until a caller assigns a detail table.
        /// </summary>
        public DataTable DataPosDetail;

        //表明细
        public long GoodsID;//商品ID
        public string 编号;//后台产生的，
        public double 成本价;
        public double 零售价;
        public double 优惠价;
        public string 品名;
        public string 简拼;
        public string 销售类别;
        public string 品牌;

        public SaleInfo()
        {
            // Defaults to the local time at construction. Every string field below starts empty
            // rather than null, while numeric fields start at zero.
            日期 = DateTime.Now;
            流水号 = "";
            收银员 = "";
            客户 = "";
            备注 = "";
            编号 = "";
            品名 = "";
            简拼 = "";
            销售类别 = "";
            品牌 = "";
        }
    }
}
//出库明细
namespace zalbeVo.Data.Model
{
    /// <summary>
    /// No constructor is declared here, so all of its own string fields start as null and its
    /// numeric fields as zero.
    /// </summary>
    public class GoodsOutInfo : GoodsInfo
    {
        /// <summary>
        /// 表头
        /// </summary>
        public long ID;
        public DateTime 日期;
        public string 单据编号;
        public double 库存价; // 出库时的库存价， 这个值不要弄乱了
        public double 出库价;
        public double 数量;
        public double 金额;

        public string 出库类别;
        public double 付款; // 未使用
        public double 尚欠; // 未使用
        public string 操作员;
    }
}
