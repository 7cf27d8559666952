using System.Collections.Generic;
using System.Windows;
using Jaldevo.App;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Windows.PortSof
{
    public static class PortSofWindowExtensions
    {
        /// <summary>
        /// Prints the statement of facts of <paramref name="ports" /> as the window shows it.
        /// </summary>
        public static void showPrintWindow(this Window window, IEnumerable<VoyagePortItem> ports)
        {
            PrintService.Capture(window, window.Title, (int)window.ActualWidth);
        }
    }
}
