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

        public bool UseReservation { get; set; }

        public double? PercentReservation { get; set; }

        public CommissionRateType ReservationType { get; set; }
    }
}
