/*
 * Holds the integer codes the data layer stores in database columns, such as permission entries,
 * sales and account document types, cash entry types, rounding settings and member states. Most
 * members have explicit values; the rest take 0, 1, 2 and so on in declaration order. Because
 * these numbers are written to stored rows, renumbering or reordering members changes how existing
 * data reads back.
 */
namespace zalbeVo.Data
{
    /// <summary>
    /// 权限（值/100 为权限组，存入用户的权限字段，数值不可改）
    /// </summary>
    public enum PowerType
    {
        /// <summary>
        /// Being 0, None is what an uninitialised PowerType field holds; each group below starts at
        /// its group number times 100 plus 1.
        /// </summary>
        None = 0,

        商品管理_浏览 = 101,
        商品管理_修改 = 102,
        商品管理_删除 = 103,
        商品管理_调整库存 = 104,
        商品管理_保质期提醒 = 105,
        /// <summary>
        /// Integer division puts 106 and 107 in group 1, alongside the 商品管理 entries.
        /// </summary>
        enumP_GoodsProvider = 106,
        PowerWarning = 107,

        商品入库_添加 = 201,
        商品入库_修改 = 202,
        商品入库_删除 = 203,
        商品入库_明细 = 204,
        商品入库_统计 = 205,
        /// <summary>
        /// 206 / 100 gives 2, so this entry falls in the 商品入库 group.
        /// </summary>
        进销存_删除 = 206,

        商品出库_添加 = 301,
        商品出库_修改 = 302,
        商品出库_删除 = 303,
        商品出库_统计 = 304,

        商品销售_商品销售 = 401,
        商品销售_商品销售修改 = 402,
        商品销售_商品销售删除 = 403,
        商品销售_其他销售 = 404,
        商品销售_其他销售修改 = 405,
        商品销售_其他销售删除 = 406,
        商品销售_打印小票 = 407,
        商品销售_明细 = 408,
        商品销售_统计 = 409,
        商品销售_分析 = 410,

        往来管理_客户添加 = 501,
        往来管理_客户修改 = 502,
        往来管理_客户删除 = 503,
        往来管理_客户统计 = 504,
        往来管理_供应商添加 = 505,
        往来管理_供应商修改 = 506,
        往来管理_供应商删除 = 507,
        往来管理_供应商统计 = 508,
        往来管理_应收应付添加 = 509,
        往来管理_应收应付删除 = 510,
        往来管理_应收应付查询 = 511,
        往来管理_往来明细 = 512,
        往来管理_往来对账 = 513,

        现金管理_收入添加 = 601,
        现金管理_收入修改 = 602,
        现金管理_收入删除 = 603,
        现金管理_支出添加 = 604,
        现金管理_支出修改 = 605,
        现金管理_支出删除 = 606,
        现金管理_收支统计 = 607,
        /// <summary>
        /// 608 / 100 gives 6, placing this entry in the 现金管理 group.
        /// </summary>
        新增修改收支信息 = 608,

        系统管理_参数配置 = 701,
        系统管理_交班结算 = 702,
        系统管理_交班结算删除 = 703,
        系统管理_交班结算统计 = 704,
        系统管理_盘点增加 = 705,
        系统管理_盘点删除 = 706,
        系统管理_盘点查看 = 707,
        系统管理_盘点统计 = 708,
        系统管理_导入商品信息 = 709,
        系统管理_导入客户信息 = 710,
        系统管理_导入供应商信息 = 711,
        /// <summary>
        /// 712 / 100 gives 7, so Backup belongs to the 系统管理 group.
        /// </summary>
        Backup = 712,

        其他功能_查看成本 = 801,
        其他功能_查看利润 = 802,
        其他功能_打印 = 803,
        其他功能_导出 = 804,
        其他功能_复制 = 805,
    }

    /// <summary>
    /// 销售单据类型（存入 单据类型ID）
    /// </summary>
    public enum PosType
    {
        单品销售 = 1,
        批量销售 = 2,
        其他销售 = 3,
        其他出库 = 4,
    }

    /// <summary>
    /// 往来单据类型（存入 单据类型ID）
    /// </summary>
    public enum RecPayType
    {
        // Supplier side first; ThisPublic.IsRecPay counts every value from 工资借款单 on as the
        // customer (receivable) side.
        进货 = 1,
        付款 = 2,
        商品入库应付 = 3,
        商品出库应付 = 4,
        单品采购应付 = 5,
        批量采购应付 = 6,
        往来应付 = 7,
        /// <summary>
        /// No member has the value 8 or 9, so the supplier-side codes stop at 7 and this group
        /// starts at 10.
        /// </summary>
        工资借款单 = 10,
        应收 = 11,
        单品销售应收 = 12,
        批量销售应收 = 13,
        其他销售应收 = 14,
        销售应收 = 15,
        往来应收 = 16,
    }

    /// <summary>
    /// 现金收支类型（存入 类型ID）
    /// </summary>
    public enum MoneyType
    {
        /// <summary>
        /// 收入 is 0, so a default MoneyType reads as 收入.
        /// </summary>
        收入 = 0,
        支出 = 1,
        商品销售 = 2,
        其他销售 = 3,
    }

    /// <summary>
    /// 商品属性（取不重复值的列）
    /// </summary>
    public enum GoodsPartInfo
    {
        /// <summary>
        /// No explicit values, so 单位 is 0 and Invalid is 11; inserting or reordering members shifts
        /// every later number.
        /// </summary>
        单位,
        规格,
        品牌,
        类别,
        All,
        CategoryID,
        Clean,
        CompanyID,
        GoodsModel,
        GoodsType,
        GoodsUnit,
        Invalid,
    }

    /// <summary>
    /// 商品数量小数位数
    /// </summary>
    public enum GoodsCountDemacials
    {
        gcd_0 = 0,
        gcd_1 = 1,
        gcd_2 = 2,
        gcd_3 = 3,
        /// <summary>
        /// gcd_0 to gcd_3 have values 0 to 3, and gcd_Auto takes the next value, 4.
        /// </summary>
        gcd_Auto = 4,
    }

    /// <summary>
    /// 金额小数处理方式（PosDecimalType 0..2）
    /// </summary>
    public enum DecimalHandleType
    {
        舍去 = 0,
        进位 = 1,
        四舍五入 = 2,
    }

    /// <summary>
    /// 金额小数位数（PosDecimalCount 0..2）
    /// </summary>
    public enum DecimalCountType
    {
        零位 = 0,
        一位 = 1,
        二位 = 2,
    }

    public enum StocktakingStatus
    {
        /// <summary>
        /// Implicit values run from 0 for 待盘 to 5 for 查看盘点, so a default status is 待盘.
        /// </summary>
        待盘,
        新建盘点,
        开始盘点,
        暂停盘点,
        继续盘点,
        查看盘点,
    }

    public enum GoodsInType
    {
        入库 = 0,
        正常 = 1,
        退货 = 2,
    }

    /// <summary>
    /// 客显类型
    /// </summary>
    public enum DisplayType
    {
        LED8 = 0,
        VFD_COM = 1,
    }

    public enum MemberStatus
    {
        /// <summary>
        /// 正常 is 0, so a default MemberStatus is 正常.
        /// </summary>
        正常 = 0,
        挂失 = 1,
        停用 = 2,
    }
}

namespace zalbeVo.Data
{
    /// <summary>
    /// 会员价取法（存入 MemberPriceStratage）
    /// </summary>
    public enum MemberPriceType
    {
        商品会员价 = 0,
        会员折扣价 = 1,
        取二者较高价 = 2,
        取二者较低价 = 3,
    }
}
