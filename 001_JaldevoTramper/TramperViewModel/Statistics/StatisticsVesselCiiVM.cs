using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The CII statistics of one vessel.
    /// </summary>
    public class StatisticsVesselCiiVM : PortalListVM
    {
        private bool isBusy;

        public VesselData Vessel { get; private set; } = new VesselData();

        /// <summary>
        /// The CII records of the vessel, as its report prints them.
        /// </summary>
        public VesselCiiVM ReportData { get; } = new VesselCiiVM();

        public bool IsBusy
        {
            get => isBusy;
            private set { isBusy = value; OnPropertyChanged(nameof(IsBusy)); }
        }

        public void SetVessel(VesselData vessel)
        {
            Vessel = vessel ?? new VesselData();
            OnPropertyChanged(nameof(Vessel));
        }

        public void ClearVessel() => SetVessel(new VesselData());

        /// <summary>
        /// Loads the chosen vessel as stored and its CII records (the store's "VesselCii" records under
        /// its id) and works them out.
        /// </summary>
        public void GetData()
        {
            IsBusy = true;
            try
            {
                var vesselId = Vessel.VesselId ?? 0;
                var vessel = vesselId > 0 ? VesselListVM.ReadStoredVessel(vesselId) ?? Vessel : Vessel;
                ReportData.Load(vessel, null, null);
                OnPropertyChanged(nameof(ReportData));
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
