// Stand-in for the obfuscator's runtime. The strings it hid are not decoded and no text is put in
// their place: every id gives an empty string, the bool variant gives true, the start-up calls do nothing.
namespace XrJSMSRb3Ll5LcyhTl
{
    public static class UxUwCmo5rsTjGSwUya
    {
        public static void kLjw4iIsCLsZtxc4lksN0j() { }
    }
}

namespace GFgoG6hb0ef38yYlUi
{
    public static class sYhPqSLFsTC0bEKSuX
    {
        public static string lLjh8o474k(int id) { return string.Empty; }

        public static bool E4xhXxT7C1(int id) { return true; }
    }
}

namespace dibDlDuDQjY38yJZBn
{
    public static class l0iXGyVbaluT7nnMkm
    {
        public static void gG2HWavzYlRER() { }
    }
}

namespace Res
{
    public static class lLjh8o474k
    {
        public static string E4xhXxT7C1(int id) { return string.Empty; }
    }
}
