using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The hire lines of a hire statement invoice.
    /// </summary>
    public class HireSoaHire
    {
        public ObservableCollection<HireSoaHireItem> Items { get; } = new ObservableCollection<HireSoaHireItem>();

        /// <summary>
        /// The unit of time the hire is charged by.
        /// </summary>
        public TimeCharterTimeUnitType TimeUnitType { get; set; }
    }
}
