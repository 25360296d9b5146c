using ZalneNex;

namespace zalbeVo.Data.Model
{
    /// <summary>
    /// 客户信息
    /// </summary>
    public class CustomerInfo : CompanyBase
    {
        /// <summary>
        /// 是否使用客户批发价
        /// </summary>
        public long 使用批发价;
        /// <summary>
        /// 消费次数
        /// </summary>
        public long 消费次数;
        /// <summary>
        /// 消费金额
        /// </summary>
        public double 消费金额;
        /// <summary>
        /// 其他应收
        /// </summary>
        public double 其他应收;
        /// <summary>
        /// 其他收入
        /// </summary>
        public double 其他收入;

        /// <summary>
        /// Leaves every field at zero, so a new customer starts with no purchases, no receivables
        /// and no wholesale-price flag.
        /// </summary>
        public CustomerInfo()
        {
        }
    }
}
