namespace Jaldevo.Tramper.ViewModel.Balancing.FreightSoa
{
    /// <summary>
    /// What the new-invoice dialog of a freight statement asks for.
    /// </summary>
    public class FreightSoaInvoiceInfo
    {
        public FreightSoaInvoiceReservation Reservation { get; set; }
    }
}
