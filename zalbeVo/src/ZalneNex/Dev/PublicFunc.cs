namespace ZalneNex.Dev
{
    /// <summary>
    /// Same class as ZalneNex.PublicFunc, under the spelling ZalneNex.Dev.PublicFunc.
    /// </summary>
    public class PublicFunc : ZalneNex.PublicFunc
    {
        protected PublicFunc()
        {
        }
    }
}
