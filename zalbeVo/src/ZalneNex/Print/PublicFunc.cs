namespace ZalneNex.Print
{
    /// <summary>
    /// Same class as ZalneNex.PublicFunc, under the spelling ZalneNex.Print.PublicFunc.
    /// </summary>
    public class PublicFunc : ZalneNex.PublicFunc
    {
        protected PublicFunc()
        {
        }
    }
}
