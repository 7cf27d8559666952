using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Contract;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class ContractExtension
    {
        /// <summary>
        /// The window of the contract when one is open already, brought to the front; null when
        /// none is.
        /// </summary>
        internal static BaseWindow ShowContract(int contractId, bool isOpenedOnly) => PortalWindow.GetContractWindow(contractId, isOpenedOnly) as BaseWindow;

        /// <summary>
        /// A new window of the contract, by its type, owned by the portal; the caller shows it.
        /// </summary>
        internal static BaseWindow ShowContract(PortalWindow owner, ContractType type, int contractId, WindowPosition windowPosition)
        {
            BaseWindow window = type == ContractType.TimeCharter
                ? (BaseWindow)TimeCharterContractWindow.Load(contractId, false, windowPosition)
                : VoyageContractWindow.Load(contractId, false, windowPosition);
            window.Owner = owner;
            return window;
        }
    }
}
