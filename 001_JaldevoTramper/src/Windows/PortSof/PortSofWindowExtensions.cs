using System.Collections.Generic;
using System.Windows;
using Jaldevo.Tramper.Model.VoyageData;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.PortSof;

namespace Jaldevo.Tramper.Windows.PortSof
{
    public static class PortSofWindowExtensions
    {
        /// <summary>
        /// Prints the statement of facts of each of <paramref name="ports" /> as its report.
        /// </summary>
        public static void showPrintWindow(this Window window, IEnumerable<VoyagePortItem> ports)
        {
            foreach (var port in ports)
            {
                var viewModel = new PortSofVM(new VoyagePortData(port), null, port, null, syncronizeTimeRange: false);
                Tramper.PrintPreview.PrintExtension.PrintReport(window, new PortSofReport(viewModel), copies: null);
            }
        }
    }
}
