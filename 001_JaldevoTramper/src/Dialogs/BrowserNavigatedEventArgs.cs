using System;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// The page a <see cref="BrowserDialog" /> is about to show; setting <see cref="Cancel" />
    /// stops the page from loading.
    /// </summary>
    public class BrowserNavigatedEventArgs : EventArgs
    {
        public BrowserNavigatedEventArgs(string url)
        {
            Url = url ?? string.Empty;
        }

        public string Url { get; }

        public bool Cancel { get; set; }
    }
}
