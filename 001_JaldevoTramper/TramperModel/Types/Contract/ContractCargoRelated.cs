using System.Collections.Generic;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// The parties of a contract's cargo: the accounts its balancings are made out to.
    /// </summary>
    public class ContractCargoRelated
    {
        public List<AccountInfo> Accounts { get; } = new List<AccountInfo>();
    }
}
