/*
 * Plain record of one money entry. 类型 converts between MoneyType and the stored 类型ID, and the
 * constructor stamps the current time and sets every string field to an empty string.
 */
using System;

namespace zalbeVo.Data.Model
{
	public class MoneyInfo
	{
		public MoneyType 类型
		{
			get
			{
				return (MoneyType)this.类型ID;
			}
			set
			{
				this.类型ID = (long)((int)value);
			}
		}

		public MoneyInfo()
		{
			this.日期 = DateTime.Now;
			this.单据编号 = "";
			this.收支类别 = "";
			this.收银员 = "";
			this.备注 = "";
		}

		public long ID;

		public DateTime 日期;

		public string 单据编号;

		public string 收支类别;

		public string 收银员;

		public double 金额;

		public long 类型ID;

		public string 备注;

		public long BillID;
	}
}
