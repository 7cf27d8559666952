using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Dialogs;

public static class TramperClient
{
    public static class PortalListWindow
    {
        /// <summary>
        /// The open portal list windows. No window of the program registers as one, so there are
        /// none.
        /// </summary>
        public static IEnumerable<Window> GetAllPortalListWindows(bool isSystemTab)
        {
            return Enumerable.Empty<Window>();
        }
    }
}
