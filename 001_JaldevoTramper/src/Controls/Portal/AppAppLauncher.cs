using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The account and purchase pages are given by the product's web site, which is not rebuilt: no
    /// address is known.
    /// </summary>
    public static class AppAppLauncher
    {
        public static string GetAppPath() => UrlHelper.GetTramperUrl();

        public static string GetPurchaseAppPath() => UrlHelper.GetTramperUrl();
    }
}
