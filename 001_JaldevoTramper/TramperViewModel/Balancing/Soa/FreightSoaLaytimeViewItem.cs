using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A laytime of a freight statement, as its card shows it.
    /// </summary>
    public class FreightSoaLaytimeViewItem
    {
        public FreightSoaLaytime Laytime { get; set; } = new FreightSoaLaytime();

        /// <summary>
        /// True when the laytime amount is in US dollars; only then is it shown.
        /// </summary>
        public bool IsUsdAmount { get; set; }
    }
}
