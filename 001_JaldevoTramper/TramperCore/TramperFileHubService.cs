using System.Threading.Tasks;

namespace Jaldevo.Tramper
{
    /// <summary>
    /// The client of the file hub server. The server is not rebuilt here: no subscription is ever
    /// found.
    /// </summary>
    public static class TramperFileHubService
    {
        public static Task<string> GetSubscription(string product) => Task.FromResult<string>(null);
    }
}
