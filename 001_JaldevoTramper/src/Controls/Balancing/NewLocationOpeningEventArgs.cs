using System;

namespace Jaldevo.Tramper.Controls.Balancing
{
    /// <summary>
    /// A port cell asks for a new location: the selector window to open and the cell's row.
    /// </summary>
    public class NewLocationOpeningEventArgs : EventArgs
    {
        public NewLocationOpeningEventArgs(Type locationSelectorWindow, object row)
        {
            LocationSelectorWindow = locationSelectorWindow;
            Row = row;
        }

        public Type LocationSelectorWindow { get; }

        public object Row { get; }
    }
}
