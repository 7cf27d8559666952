using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Vessel;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// The portal's list of vessels.
    /// </summary>
    public class VesselListVM : PortalListVM
    {
        public ObservableCollection<VesselData> SelectedVesselDataSource { get; } = new ObservableCollection<VesselData>();

        /// <summary>
        /// The vessels the user has chosen for the list.
        /// </summary>
        public IEnumerable<VesselData> GetSelectedVesselDataSource() => SelectedVesselDataSource;
    }
}
