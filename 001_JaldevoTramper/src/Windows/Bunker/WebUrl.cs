using Jaldevo.Tramper.Dialogs.Vessel;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The pages of the product's web site the bunker windows open.
    /// </summary>
    internal static class WebUrl
    {
        public static string BunkerIndex => ServiceUrl.Get(nameof(BunkerIndex));

        /// <summary>
        /// The address of a page filled with its arguments; a blank page when the address is not
        /// known.
        /// </summary>
        public static string Format(string url, params string[] args) => url == null ? "about:blank" : string.Format(url, args);

        public static string Weather => ServiceUrl.Get(nameof(Weather));
    }
}
