/*
 * Shares a single DevExpress ToolTipController across controls, created on first use with HTML
 * text, rounded corners, a beak and super-tip style. SetTipInfo runs Init itself, so callers need
 * not call Init first.
 */
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace ZalneNex.Dev.Help
{
	/// <summary>
	/// TipManager ToolTip管理器。
	/// 用来统一管理系统中的各种ToolTip。
	/// </summary>
	public class TipManager
	{
		/// <summary>
		/// ToolTip控制器。
		/// </summary>
		private static ToolTipController s_objToolTipController = null;

		/// <summary>
		/// 多长时间后自动关闭ToolTip。
		/// </summary>
		private static int s_iAutoPopDelay = 60000;

		/// <summary>
		/// 多长时间后自动关闭ToolTip。
		/// </summary>
		public static int AutoPopDelay
		{
			get { return s_iAutoPopDelay; }
			// The delay is in milliseconds (60000 is one minute). It is copied only when the
			// controller is first created, so a later change does not reach an existing
			// controller.
			set { s_iAutoPopDelay = value; }
		}

		/// <summary>
		/// 初始化。
		/// </summary>
		public static void Init()
		{
			// The null check makes repeated calls reuse the controller instead of building a new
			// one.
			if (s_objToolTipController == null)
			{
				s_objToolTipController = new ToolTipController();
				s_objToolTipController.AllowHtmlText = true;
				s_objToolTipController.Rounded = true;
				s_objToolTipController.ShowBeak = true;
				s_objToolTipController.AutoPopDelay = s_iAutoPopDelay;
				s_objToolTipController.ToolTipType = ToolTipType.SuperTip;
			}
		}

		/// <summary>
		/// 为控制设置ToolTip。
		/// </summary>
		/// <param name="ctrl"></param>
		public static void SetTipInfo(BaseControl ctrl)
		{
			Init();

			ctrl.ToolTipController = s_objToolTipController;
		}
	}
}
