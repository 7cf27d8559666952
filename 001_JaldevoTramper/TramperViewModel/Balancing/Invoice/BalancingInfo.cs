using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// The sheets and currencies a balancing is made for.
    /// </summary>
    public class BalancingInfo
    {
        public List<ISheet> Sheets { get; } = new List<ISheet>();

        public List<string> Currencies { get; } = new List<string>();
    }
}
