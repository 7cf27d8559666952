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
        /// Loads the CII records of the chosen vessel. The CII server is not rebuilt, so the records stay
        /// as they are.
        /// </summary>
        public void GetData()
        {
            IsBusy = true;
            try
            {
                ReportData.VesselId = Vessel.VesselId ?? 0;
                ReportData.ReloadItems();
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
