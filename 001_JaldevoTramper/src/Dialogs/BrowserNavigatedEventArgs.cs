using System;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// The address a browser dialog is about to show; setting <see cref="Cancel" /> stops it.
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
