namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A cargo of the operation that a freight statement may take, and whether its shipment and its
    /// laytime are taken.
    /// </summary>
    public class FreightSoaImportCargoViewItem
    {
        public bool IsChecked { get; set; }

        public bool IsLaytimeChecked { get; set; }
    }
}
