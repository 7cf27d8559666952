using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Jaldevo.App;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.PortSof;

namespace Jaldevo.Tramper.Windows.PortSof
{
    public static class PortSofWindowExtensions
    {
        /// <summary>
        /// Prints the statement of facts of each of <paramref name="ports" />: the window's port SOF of
        /// that port, as a <see cref="PortSofReport" />, through its print preview.
        /// </summary>
        public static void showPrintWindow(this Window window, IEnumerable<VoyagePortItem> ports)
        {
            var portSofs = (window.DataContext as PortSofListVM)?.Items;
            if (portSofs == null)
                return;

            foreach (var port in ports)
            {
                var portSof = portSofs.FirstOrDefault(item => item.PortItem == port);
                if (portSof != null)
                    PrintService.PreviewAndPrint(window, new PortSofReport(portSof), 100);
            }
        }
    }
}
