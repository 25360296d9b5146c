using System.Windows.Forms;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 登记帮助：窗体按 F1，按钮、菜单项点击时显示帮助（由 HelpManager 完成）。
    /// </summary>
    public class HelpProvider
    {
        private static readonly HelpProvider s_this = new HelpProvider();

        public static HelpProvider This
        {
            get { return s_this; }
        }

        public void SetShowHelp(object obj, HelpType htType)
        {
            if (obj is Form)
            {
                HelpManager.Instance.Add(obj, htType);
            }
            else
            {
                HelpManager.Instance.AddClick(obj, htType);
            }
        }
    }
}
