namespace ZalneNex.Dev
{
    /// <summary>
    /// DevExpress 控件的中文界面文字。The DevExpress stand-in already shows its few texts in
    /// Chinese, so creating it sets nothing.
    /// </summary>
    public class DevLocalization
    {
        public DevLocalization()
        {
        }
    }
}
