using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// The contracts of a sheet, as its contract detail list shows them.
    /// </summary>
    public class ContractDetailViewData
    {
        public ObservableCollection<ContractDetailViewItem> ViewItems { get; } = new ObservableCollection<ContractDetailViewItem>();

        /// <summary>
        /// The rows become the contracts, in their order: each with its name and type, and the
        /// vessel and charterer of the stored contract.
        /// </summary>
        public void Refill(IEnumerable<ContractItem> contracts)
        {
            ViewItems.Clear();
            foreach (var contract in contracts)
            {
                var stored = contract.ContractId > 0 ? ContractRecords.Store.Get(contract.ContractId) : null;
                ViewItems.Add(new ContractDetailViewItem
                {
                    ContractItem = contract,
                    ContractName = contract.ContractName ?? stored?.Title,
                    ContractType = contract.ContractTypeName ?? contract.ContractType.ToString(),
                    Vessel = stored?.VesselInfo?.Name,
                    Charterer = (stored as VoyageContract)?.ChartererName,
                });
            }
        }
    }
}
