using System;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The file exchange server's client. The server is not rebuilt, so every request is refused.
    /// </summary>
    public class FileHubClient
    {
        public static FileHubClient Default { get; } = new FileHubClient();

        public Task<string> UploadFileAsync(string path) => Task.FromException<string>(new InvalidOperationException(nameof(UploadFileAsync)));

        public Task DownloadFileAsync(string key, string path) => Task.FromException(new InvalidOperationException(nameof(DownloadFileAsync)));
    }
}
