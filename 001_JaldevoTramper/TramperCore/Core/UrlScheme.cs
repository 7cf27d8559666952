using System;

namespace Jaldevo.Tramper.Core
{
    /// <summary>
    /// A URL scheme that starts the program (scheme://token).
    /// </summary>
    public class UrlScheme
    {
        public UrlScheme(string name)
        {
            Prefix = name + "://";
        }

        public string Prefix { get; }

        public bool IsMatch(string url) => url != null && url.StartsWith(Prefix, StringComparison.OrdinalIgnoreCase);

        public string GetToken(string url) => url.Substring(Prefix.Length).TrimEnd('/');
    }
}
