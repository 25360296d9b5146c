/*
 * Loads two member settings from SysCfg into the dialog on load and writes them back and saves
 * them when OK is clicked. The two price-floor buttons save directly through
 * DataCRUD.SaveMemberConfig, so their changes persist even if the dialog is then cancelled.
 */
using System;

namespace zalbeVo.SysManage
{
	public partial class dlgMemberConfig : DevExpress.XtraEditors.XtraForm
	{
		public dlgMemberConfig()
		{
			InitializeComponent();
		}

		private void dlgMemberConfig_Load(object sender, System.EventArgs e)
		{
			// The checkbox is the inverse of m_bUseMemberInPos, and btnOK_Click inverts it back,
			// so change both lines together.
			checkEditUseMemberInPos.Checked = !zalbeVo.Data.SysCfg.m_bUseMemberInPos;
			radioGroupPriceStrategy.EditValue = zalbeVo.Data.SysCfg.m_nMemberPriceStratage;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			zalbeVo.Data.SysCfg.m_bUseMemberInPos = !checkEditUseMemberInPos.Checked;
			// Works because the radio items carry boxed int values 0 to 3.
			zalbeVo.Data.SysCfg.m_nMemberPriceStratage = (int)radioGroupPriceStrategy.EditValue;
			zalbeVo.Data.SysCfg.SaveDbConfig();
		}

		private void btnApplyPrice_Click(object sender, System.EventArgs e)
		{
			double dPriceMin = (double)zalbeVo.Data.ThisPublic.Round(calcEditPrice.Value);
			// Zero or negative shows the error on the editor and saves nothing.
			if (dPriceMin <= 0.0)
			{
				ZalneNex.Dev.DevFunc.TextEditMsgError(calcEditPrice, "价格必须大于0！");
				return;
			}
			if (!ZalneNex.Dev.PublicFunc.MsgQuestion("确定要按此价格设置会员价格下限吗？"))
			{
				return;
			}
			if (zalbeVo.Data.DataCRUD.SaveMemberConfig(false, dPriceMin))
			{
				ZalneNex.PublicFunc.PlayOKSound();
			}
			else
			{
				ZalneNex.Dev.PublicFunc.MsgError("保存会员设置失败！");
			}
		}

		private void btnClosePrice_Click(object sender, System.EventArgs e)
		{
			if (!ZalneNex.Dev.PublicFunc.MsgQuestion("确定要取消会员价格下限吗？"))
			{
				return;
			}
			// Passes true with a zero price, unlike btnApplyPrice_Click, which passes false with
			// the entered price.
			if (zalbeVo.Data.DataCRUD.SaveMemberConfig(true, 0.0))
			{
				ZalneNex.PublicFunc.PlayOKSound();
			}
			else
			{
				ZalneNex.Dev.PublicFunc.MsgError("保存会员设置失败！");
			}
		}
	}
}
