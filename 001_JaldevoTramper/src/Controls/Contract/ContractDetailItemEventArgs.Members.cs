using System.Collections.Generic;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Controls.Contract
{
    public partial class ContractDetailItemEventArgs
    {
        /// <summary>
        /// The kind of contract the item stands for.
        /// </summary>
        public ContractType ContractType { get; set; }

        public ContractType DocType => ContractType;

        /// <summary>
        /// The contract the item belongs to, as <see cref="ContractId" />.
        /// </summary>
        public int? ContractIndex => ContractId;

        /// <summary>
        /// The kind of the contract at the item's position in <paramref name="contracts" />.
        /// </summary>
        public ContractType GetContractType(IList<ContractItem> contracts) => contracts[Index].ContractType;
    }
}
