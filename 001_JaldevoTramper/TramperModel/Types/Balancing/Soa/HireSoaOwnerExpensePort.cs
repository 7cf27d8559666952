using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A port of an operation's voyage with the expenses there for the owner's account.
    /// </summary>
    public class HireSoaOwnerExpensePort
    {
        public Voyage.VoyagePortItem PortItem { get; set; }

        public List<HireSoaOwnerExpense> Expenses { get; set; } = new List<HireSoaOwnerExpense>();
    }
}
