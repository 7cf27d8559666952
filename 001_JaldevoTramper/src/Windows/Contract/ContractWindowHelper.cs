using System.Linq;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// Finds and opens the contract windows.
    /// </summary>
    public static class ContractWindowHelper
    {
        /// <summary>
        /// The contract window that shows the contract, or null when none does.
        /// </summary>
        public static BaseWindow FindOpenedWindow(int contractId, bool isOpenedOnly) =>
            PortalWindow.GetPortalListItemWindows(isOpenedOnly)
                .OfType<IContractWindow>()
                .Where(window => window.ContractId == contractId)
                .OfType<BaseWindow>()
                .FirstOrDefault();

        public static void BringToFront(this BaseWindow window, bool isForce) => window.ActivateWindow(isForce);

        /// <summary>
        /// The voyage contract window of the contract; the caller shows it.
        /// </summary>
        public static VoyageContractWindow ShowVoyageContractWindow(this int? contractId, bool isReadOnly, WindowPosition windowPosition) =>
            VoyageContractWindow.Load(contractId, isReadOnly, windowPosition);

        /// <summary>
        /// The contract list of the contract and charter type; the caller shows it.
        /// </summary>
        public static ContractListWindow ShowContractListWindow(this WindowPosition windowPosition, ContractType contractType, ContractCharterType charterType, bool isSelectMode, bool allowFolderTab) =>
            new ContractListWindow(windowPosition, contractType, charterType, isSelectMode, allowFolderTab);
    }
}
