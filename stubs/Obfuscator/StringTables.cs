// Stand-in for the obfuscator's string-table wrappers (StringTable, StringPool, Strings, ResStrings,
// GlobalData). The strings they hid are not decoded and no text is put in their place: every id
// gives an empty string and the bool variant gives true, as in Runtime.cs. They sit in the global
// namespace because the program's files call them by simple name from many namespaces.

public static class StringTable
{
    public static string Get(int id) { return string.Empty; }
}

public static class StringPool
{
    public static string Get(int id) { return string.Empty; }

    public static bool GetFlag(int id) { return true; }
}

public static class Strings
{
    public static string Get(int id) { return string.Empty; }

    public static bool GetFlag(int id) { return true; }
}

public class ResStrings
{
    private static readonly ResStrings s_default = new ResStrings();

    public static ResStrings Default { get { return s_default; } }

    public string Get(int id) { return string.Empty; }
}

public static class GlobalData
{
    public static string LoadString(int id) { return string.Empty; }
}

public static class SG1
{
    public static string sg(string key) { return string.Empty; }
}
