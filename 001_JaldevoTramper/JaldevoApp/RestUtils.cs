/*
 * Fetches a URL synchronously with the given HttpClient and writes the response body into a file
 * that is newly created or overwritten.
 */
using System.IO;
using System.Net.Http;

namespace Jaldevo.App
{
    public static class RestUtils
    {
        /// <summary>
        /// Downloads the address to the file.
        /// </summary>
        public static void DownloadDataToPath(HttpClient client, string url, string path)
        {
            using var response = client.GetAsync(url).GetAwaiter().GetResult();
            response.EnsureSuccessStatusCode();
            // The file is created only after the status check, so a failed request throws without
            // touching the target path.
            using var file = File.Create(path);
            response.Content.CopyToAsync(file).GetAwaiter().GetResult();
        }
    }
}
