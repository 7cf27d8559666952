using System.Threading.Tasks;

namespace Jaldevo.Tramper
{
    /// <summary>
    /// Stand-in: the link-shortening server is not rebuilt, so a link is given back as it is.
    /// </summary>
    public static class UrlShortener
    {
        public static Task<string> GetShortUrl(string url) => Task.FromResult(url);
    }
}
