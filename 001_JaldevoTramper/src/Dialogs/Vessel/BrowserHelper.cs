/*
 * Open passes the url unchanged to UrlHelper.TryOpenUrl.
 */
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    public static class BrowserHelper
    {
        public static void Open(string url) => UrlHelper.TryOpenUrl(url);
    }
}
