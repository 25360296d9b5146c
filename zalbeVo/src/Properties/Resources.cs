using System.Drawing;

namespace zalbeVo.Properties
{
    /// <summary>
    /// 程序的资源（图片、文字）。The original resource file is not in the tree: every image is a
    /// blank placeholder of its usual size, and the strings are the texts the code shows.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank(int nWidth, int nHeight)
        {
            return new Bitmap(nWidth, nHeight);
        }

        internal static Bitmap help { get { return Blank(16, 16); } }

        internal static Bitmap Help { get { return Blank(16, 16); } }

        internal static Bitmap ok { get { return Blank(16, 16); } }

        internal static Bitmap warnning { get { return Blank(16, 16); } }

        internal static Bitmap ButtonImage { get { return Blank(16, 16); } }

        internal static Bitmap ColumnConfig { get { return Blank(16, 16); } }

        internal static Bitmap SortImage { get { return Blank(16, 16); } }

        internal static Bitmap ArrowLeft { get { return Blank(16, 16); } }

        internal static Bitmap ArrowRight { get { return Blank(16, 16); } }

        internal static Bitmap RegInfo { get { return Blank(32, 32); } }

        internal static Bitmap _230_0_286 { get { return Blank(32, 32); } }

        internal static Bitmap login { get { return Blank(400, 250); } }

        /// <summary>
        /// 窗口图标（the program's icon is not in the tree; the system's application icon stands in）
        /// </summary>
        internal static Icon AppIcon { get { return SystemIcons.Application; } }

        /// <summary>
        /// 帮助按钮的图片
        /// </summary>
        internal static Bitmap XKDRxfW9ls()
        {
            return help;
        }

        internal static Bitmap GetButtonImage()
        {
            return ButtonImage;
        }

        internal static Bitmap GetLabelImage()
        {
            return help;
        }

        internal static Bitmap auXRlXdkXv()
        {
            return help;
        }

        /// <summary>
        /// 关于窗口的徽标
        /// </summary>
        internal static Bitmap gvQRgvqGP0()
        {
            return Blank(120, 120);
        }

        /// <summary>
        /// 购买页（"!!" 换成本机的硬件号）
        /// </summary>
        internal static string html
        {
            get
            {
                return "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\"></head><body>"
                    + "<p>本机硬件号：!!</p>"
                    + "<p><a href=\"http://shop.vendor.example/buy.html?hard_id=!!\">订购完整版本</a></p>"
                    + "</body></html>";
            }
        }

        /// <summary>
        /// 注册窗口的说明文字
        /// </summary>
        internal static string Reg_Lbinfo
        {
            get { return "请把机器码发给我们，取得注册码后填入下面的注册码框，再点“注册”。"; }
        }
    }
}
