using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// The owner side of a hire statement: the contracts it knows, its invoice's contract list.
    /// </summary>
    public class HireSoaOwner
    {
        public HireSoaOwner(ObservableCollection<ContractInfo> contractInfos) => ContractInfos = contractInfos;

        public ObservableCollection<ContractInfo> ContractInfos { get; }

        public HireSoaMaster Master { get; } = new HireSoaMaster();

        /// <summary>
        /// The known contract with the id of <paramref name="contractInfo" />, or null.
        /// </summary>
        public ContractInfo FindContractInfo(ContractInfo contractInfo) =>
            contractInfo == null ? null : ContractInfos.FirstOrDefault(info => info.ContractId == contractInfo.ContractId);
    }
}
