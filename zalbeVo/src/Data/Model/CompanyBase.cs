/*
 * Holds one company record in public fields; the constructor sets every string field to an empty
 * string, while ID and the three double amounts stay zero.
 */
using System.Runtime.CompilerServices;

namespace zalbeVo.Data.Model
{
    public class CompanyBase
    {
        public long ID;
        public string 类型;
        public string 名称;
        public string 简拼;
        public string 联系人;
        public string 电话;
        public string 手机;
        public string 证件号码;
        public string 邮箱;
        public string 地址;
        public string QQ;
        public string 开户行;
        public string 户名;
        public string 账号;
        public string 卡号;
        /// <summary>
        /// The class keeps no link between 初始欠额, 付款金额 and 尚欠金额; each is set on its own.
        /// </summary>
        public double 初始欠额;
        public double 付款金额;
        public double 尚欠金额;
        public string 备注;

        /// <summary>
        /// NoInlining tells the runtime to keep this constructor as its own call instead of
        /// inlining it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CompanyBase()
        {
            类型 = "";
            名称 = "";
            简拼 = "";
            联系人 = "";
            电话 = "";
            手机 = "";
            证件号码 = "";
            邮箱 = "";
            地址 = "";
            QQ = "";
            开户行 = "";
            户名 = "";
            账号 = "";
            卡号 = "";
            备注 = "";
        }
    }
}
