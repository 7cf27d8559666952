using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// The contracts an invoice is linked to, in the order of the invoice's contract list.
    /// </summary>
    public class ContractInfoList : ObservableCollection<ContractInfo>
    {
        public ContractInfo GetContractInfo(int position) => GetValueOrDefault(position);

        public ContractInfo GetValueOrDefault(int position) => position >= 0 && position < Count ? this[position] : null;
    }
}
