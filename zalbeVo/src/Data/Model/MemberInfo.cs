/*
 * Holds one member record as public fields. The constructor sets every string field to an empty
 * string and both dates to the current time, so a new record has no null text, while the numeric
 * fields stay at zero. Status reads and writes the Int64 状态 field as a MemberStatus value by
 * casting in both directions.
 */
using System;

namespace zalbeVo.Data.Model
{
    public class MemberInfo
    {

        public MemberInfo()
        {
            开卡日期 = System.DateTime.Now;
            卡号 = "";
            姓名 = "";
            简拼 = "";
            电话 = "";
            生日 = System.DateTime.Now;
            证件号码 = "";
            类型 = "";
            地址 = "";
            邮箱 = "";
            QQ = "";
            备注 = "";
        }

        public long ID;
        public DateTime 开卡日期;
        public string 卡号;
        public string 姓名;
        public string 简拼;
        public string 电话;
        public DateTime 生日;
        public string 证件号码;
        public string 类型;
        public string 地址;
        public string 邮箱;
        public string QQ;
        public string 备注;
        public double 初始积分;
        public double 会员折扣;
        public double 积分;
        public Int64 状态;
        /// <summary>
        /// The cast does not check the range, so a stored number with no matching MemberStatus
        /// member comes back unchanged as that number.
        /// </summary>
        public MemberStatus Status { 
            get { return (MemberStatus)状态; } 
            set { this.状态 = (Int64) value; }
        }
    }
}
