using System;
using System.Collections.Generic;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// A row of a contract detail list: the contract and what the list shows of it.
    /// </summary>
    public class ContractDetailViewItem
    {
        public ContractItem ContractItem { get; set; }

        public string ContractName { get; set; }

        public string ContractType { get; set; }

        public DateTime? CpDate { get; set; }

        public string Charterer { get; set; }

        public string Vessel { get; set; }

        public IEnumerable<string> Cargo { get; set; } = new string[0];

        public string Status { get; set; }
    }
}
