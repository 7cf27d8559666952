using System;
using Jaldevo.Tramper.Dialogs;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class BrowserDialogCreater
    {
        /// <summary>
        /// A browser dialog, not yet shown, on the page, under the title (none keeps the window's).
        /// </summary>
        public static BrowserDialog Show(Uri uri, string title, bool isRefreshable) =>
            new BrowserDialog(uri.AbsoluteUri, title) { IsRefreshable = isRefreshable };
    }
}
