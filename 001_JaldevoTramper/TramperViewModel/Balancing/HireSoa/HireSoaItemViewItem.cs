namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    /// <summary>
    /// A line of a hire statement item, as its view shows it.
    /// </summary>
    public class HireSoaItemViewItem
    {
        public HireSoaItemViewType Type { get; set; }

        public string Description { get; set; }

        public double? Debit { get; set; }

        public double? Credit { get; set; }

        /// <summary>
        /// The id of the entry the line comes from.
        /// </summary>
        public object SourceID { get; set; }
    }
}
