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
        /// Loads the CII records of the chosen vessel from the store and works them out for the vessel.
        /// </summary>
        public void GetData()
        {
            IsBusy = true;
            try
            {
                ReportData.Load(Vessel.VesselId is int id ? VesselListVM.ReadStoredVessel(id) ?? Vessel : Vessel, null, null);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
