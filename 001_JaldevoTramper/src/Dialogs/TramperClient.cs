using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Jaldevo.Tramper.Windows;

namespace Jaldevo.Tramper.Dialogs;

public static class TramperClient
{
    public static class PortalListWindow
    {
        /// <summary>
        /// The open windows that host a portal list: those of the Tools menu's lists (accounts,
        /// vessels, port DAs) for the system tab, the others (estimation, operation, contract,
        /// balancing, invoice) otherwise.
        /// </summary>
        public static IEnumerable<Window> GetAllPortalListWindows(bool isSystemTab)
        {
            return PortalWindow.GetWindows(false).Where(window => isSystemTab
                ? window is Windows.Account.AccountListWindow || window is Windows.Vessel.VesselListWindow || window is Windows.PortDa.PortDaListWindow
                : window is Windows.Estimation.EstimationListWindow || window is Windows.Operation.OperationListWindow || window is Windows.Contract.ContractListWindow
                    || window is Windows.Balancing.BalancingListWindow || window is Windows.Balancing.Invoice.InvoiceListWindow);
        }
    }
}
