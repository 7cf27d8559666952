using System;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The address a <see cref="BrowserControl" /> is about to open; set <see cref="IsCancel" /> to stay.
    /// </summary>
    public class NavigationStartingEventArgs : EventArgs
    {
        public NavigationStartingEventArgs(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }

        public bool IsCancel { get; set; }
    }
}
