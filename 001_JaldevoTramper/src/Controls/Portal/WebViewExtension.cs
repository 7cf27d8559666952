using System;
using System.IO;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class WebViewExtension
    {
        /// <summary>
        /// The address of a new empty html file in the temporary folder, for the browser to hold.
        /// </summary>
        public static Uri GetTempHtmlFileUri(BrowserControl browser)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".html");
            File.WriteAllText(path, string.Empty);
            return new Uri(path);
        }
    }
}
