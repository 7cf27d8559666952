using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.FreightSoa
{
    /// <summary>
    /// The reservation of a freight statement invoice: a lump sum or a percent.
    /// </summary>
    public class FreightSoaInvoiceReservation
    {
        public CommissionRateType ReservationType { get; set; }

        public double? Amount { get; set; }
    }
}
