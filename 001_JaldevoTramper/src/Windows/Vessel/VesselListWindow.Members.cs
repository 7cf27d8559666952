using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public partial class VesselListWindow
    {
        /// <summary>
        /// The vessel list, loaded, with its folder tab.
        /// </summary>
        public VesselListWindow(WindowPosition windowPosition, bool isSelectMode)
            : this(LoadViewModel(isSelectMode), windowPosition, isSelectMode, true)
        {
        }

        private static VesselListVM LoadViewModel(bool isSelectMode)
        {
            var viewModel = new VesselListVM();
            viewModel.Load(isSelectMode);
            return viewModel;
        }
    

        /// <summary>
        /// The vessel list, loaded, for browsing or picking a vessel.
        /// </summary>
        public static VesselListWindow CreateForSelectBrows(WindowPosition windowPosition, bool isSelectMode) => Load(windowPosition, isSelectMode);

        /// <summary>
        /// The data the list holds of the vessel picked, or null when none was picked.
        /// </summary>
        public Jaldevo.Tramper.Types.VesselData SelectedVessel => SelectedVesselId == 0 ? null : ((VesselListVM)vlcVesselList.DataContext).ReadVesselData(SelectedVesselId);

        /// <summary>
        /// Raised after a vessel opened from the list has been saved.
        /// </summary>
        public event System.Action Saved;

        /// <summary>
        /// The vessel list, loaded, shown for browsing over <paramref name="owner" />.
        /// </summary>
        public static VesselListWindow Show(System.Windows.Window owner)
        {
            var viewModel = new VesselListVM();
            viewModel.Load(false);
            var window = new VesselListWindow(viewModel, new WindowPosition(owner, System.Windows.WindowStartupLocation.CenterOwner), false, true) { Owner = owner };
            viewModel.VesselSaved += (sender, e) => window.Saved?.Invoke();
            window.Show();
            return window;
        }
    }
}
