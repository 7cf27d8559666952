using System;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A payment of a statement of account.
    /// </summary>
    public class SoaPayment
    {
        public DateTime? Date { get; set; }

        public double? Amount { get; set; }
    }
}
