namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A port of the operation that a freight statement may take, and whether it is taken.
    /// </summary>
    public class FreightSoaImportPortViewItem
    {
        public bool IsChecked { get; set; }
    }
}
