namespace Jaldevo.Tramper.Resources
{
    /// <summary>
    /// Stand-in for the look-up of the program's hidden resource texts by name. It holds none of
    /// them: a name resolves to the name itself.
    /// </summary>
    public class StringsResourceManager
    {
        public string GetString(string name) => name;
    }
}
