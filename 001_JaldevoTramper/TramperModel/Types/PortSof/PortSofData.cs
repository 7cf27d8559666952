using System.Collections.Generic;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Types.PortSof
{
    /// <summary>
    /// The statement of facts of a port call: the accounts involved and the fuel grades recorded.
    /// </summary>
    public class PortSofData
    {
        public List<AccountItem> Accounts { get; } = new List<AccountItem>();

        public PortSofBunker Bunker { get; } = new PortSofBunker();
    }
}
