using System;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// The page a <see cref="BrowserDialog" /> has navigated to; setting <see cref="Cancel" />
    /// stops the page from loading.
    /// </summary>
    public class BrowserNavigatedEventArgs : EventArgs
    {
        public BrowserNavigatedEventArgs(string url)
        {
            Url = url;
        }

        public string Url { get; }

        public bool Cancel { get; set; }
    }
}
