using Jaldevo.Tramper.ViewModel.Contract;

namespace Jaldevo.Tramper.Controls.Contract
{
    public partial class ContractDetailListControl
    {
        /// <summary>
        /// The event data of the row at the list index: the index, the contract id and the type of
        /// the row's contract.
        /// </summary>
        private ContractDetailItemEventArgs CreateEventArgs(int rowIndex, int? contractId) =>
            new ContractDetailItemEventArgs(rowIndex, contractId)
            {
                ContractType = (gContract.GetRowByListIndex(rowIndex) as ContractDetailViewItem)?.ContractItem?.ContractType ?? default,
            };
    }
}
