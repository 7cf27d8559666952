using System.Net;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    public static class WebRequestHelper
    {
        /// <summary>
        /// The text at <paramref name="url" />; null when there is no address.
        /// </summary>
        public static async Task<string> GetStringAsync(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }

            using (var client = new WebClient())
            {
                return await client.DownloadStringTaskAsync(url);
            }
        }
    }
}
