using System;

namespace zalbeVo.Data.Model
{
    /// <summary>
    /// One cash receipt or payment record; string fields start non-null, so an unset note or item
    /// reads as empty text.
    /// </summary>
    public class RecPayInfo
    {
        /// <summary>
        /// No default is set, so a new record carries zero until an ID is assigned.
        /// </summary>
        public long ID;
        /// <summary>
        /// 收支日期
        /// </summary>
        public DateTime 日期 = DateTime.Now;
        /// <summary>
        /// 单据编号
        /// </summary>
        public string 编号 = "";
        /// <summary>
        /// 单据类型
        /// </summary>
        public RecPayType 单据类型 { get { return (RecPayType)(int)单据类型ID; } set { 单据类型ID = (int)value; } }
        /// <summary>
        /// 单据类型
        /// </summary>
        public long 单据类型ID;
        /// <summary>
        /// 往来单位ID
        /// </summary>
        public long CompanyID;
        /// <summary>
        /// 往来单位类型
        /// </summary>
        public long CompanyType;
        /// <summary>
        /// 收银员姓名
        /// </summary>
        public string 收银员 = "";
        /// <summary>
        /// 经手人姓名
        /// </summary>
        public string 经手人 = "";

        /// <summary>
        /// 应收应付金额（只用于显示，不会改变数据库的值）
        /// </summary>
        public double 应收应付;
        /// <summary>
        /// 收入
        /// </summary>
        public double 收入;
        /// <summary>
        /// 支出
        /// </summary>
        public double 支出;
        /// <summary>
        /// 收支项目
        /// </summary>
        public string 收支项目;
        /// <summary>
        /// 对应单据的ID
        /// </summary>
        public long BillID;
        /// <summary>
        /// 单据备注
        /// </summary>
        public string 备注 = "";

        /// <summary>
        /// Holds a partner ID kept apart from CompanyID, so a change of partner can be compared
        /// with the earlier one.
        /// </summary>
        public long OldCompanyID;

        public RecPayInfo()
        {
        	// Reassigned in the constructor; 收支项目 has no field initializer, so this keeps it from
        	// being null.
        	收支项目 = "";
        	备注 = "";
        }
    }
}
