/*
 * Extends CompanyBase with a whole-number purchase count and three double-valued money totals for
 * a supplier.
 */
namespace zalbeVo.Data.Model
{
    /// <summary>
    /// 供应商资料结构
    /// </summary>
    public class SupplierInfo:CompanyBase
    {
        public long 采购次数;
        public double 采购金额;
        public double 其他应付;
        public double 其他支出;

        
    }
}
