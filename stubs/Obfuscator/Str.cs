// Stand-in for the obfuscator's string table `Str` (dlgSettlement): the ids name hidden strings, which
// are not decoded; every id gives an empty string, as in Runtime.cs.
public static class Str
{
    public const int HuanhuoUserPasswordError = 0;
    public const int JiaojiebanReportFileName = 1;

    public static string Get(int id, params object[] args) { return string.Empty; }
}
