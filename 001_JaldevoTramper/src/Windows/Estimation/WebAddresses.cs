using Jaldevo.Tramper.Windows.Bunker;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// The pages of the product's web site the estimation workbook opens; a blank page when the
    /// address is not known.
    /// </summary>
    internal static class WebAddresses
    {
        public static string BunkerIndex => WebUrl.Format(WebUrl.BunkerIndex);

        public static string Weather => WebUrl.Format(WebUrl.Weather);
    }
}
