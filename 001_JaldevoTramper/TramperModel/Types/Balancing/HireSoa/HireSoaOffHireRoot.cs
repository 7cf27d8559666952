using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.Types.Balancing.HireSoa
{
    /// <summary>
    /// The hire lines an off-hire entry runs over.
    /// </summary>
    public class HireSoaOffHireRoot
    {
        public ObservableCollection<HireSoaHireItem> Hire { get; } = new ObservableCollection<HireSoaHireItem>();

        /// <summary>
        /// Whether the VAT of the lines is typed in rather than figured.
        /// </summary>
        public bool HasVatDirectEditor { get; set; }
    }
}
