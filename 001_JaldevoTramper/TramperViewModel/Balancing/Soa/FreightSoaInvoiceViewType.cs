/*
 * The kinds of line a freight statement invoice shows, one value each.
 */
namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    public enum FreightSoaInvoiceViewType
    {
        Shipment,
        Laytime,
        Detention,
        DemurrageAndBonus,
        Other,
        Payment,
        Charterer,
        Broker,
    }
}
