/*
 * Each call builds a new HttpClient with default settings.
 */
using System.Net.Http;

namespace Jaldevo.Tramper.Windows
{
    public static class RestSharpCommon
    {
        public static HttpClient ConstructClient() => new HttpClient();
    }
}
