/*
 * Prompt texts for the required-input checks on the registration fields.
 */
namespace ZalneNex.Dev
{
    /// <summary>
    /// 输入检查（DevFunc.TextEditMsgEmpty）的提示文字
    /// </summary>
    public static class InputHint
    {
        public const string SN = "请输入注册用户名";
        public const string 新SN = "请输入注册码";
    }
}
