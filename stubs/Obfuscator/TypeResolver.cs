// Stand-in for the obfuscator's token-to-type resolver. The metadata tokens it took belong to the
// original assembly and are not resolved here: every token gives an empty RuntimeTypeHandle
// (Type.GetTypeFromHandle of it is null). A caller that needs the type names it with typeof.
namespace dviXaKr4QDj7AXBnEB
{
    public static class OM1PXUc8ByqGuSUTGe
    {
        public static System.RuntimeTypeHandle KORHWaf9iUq6g(int token) { return default(System.RuntimeTypeHandle); }
    }
}
