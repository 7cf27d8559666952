namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// The addresses of the product's web service, which is not rebuilt: no address is known.
    /// </summary>
    public static class ServiceUrl
    {
        public static string Get(string key) => null;
    }
}
