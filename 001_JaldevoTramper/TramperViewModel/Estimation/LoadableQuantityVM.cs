using System.ComponentModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the loadable quantity calculator window.
    /// </summary>
    public class LoadableQuantityVM : INotifyPropertyChanged
    {
        private VesselData vessel;

        public event PropertyChangedEventHandler PropertyChanged;

        public LoadableQuantity LoadableQuantity { get; private set; } = new LoadableQuantity();

        public void Init(LoadableQuantity loadableQuantity, VesselData vessel)
        {
            LoadableQuantity = loadableQuantity ?? new LoadableQuantity();
            this.vessel = vessel;
            ReInitVesselData();
            OnPropertyChanged(nameof(LoadableQuantity));
        }

        public void SetVesselDensityToZero()
        {
            LoadableQuantity.LoadingDensity = 0;
            OnPropertyChanged(nameof(LoadableQuantity));
        }

        public void SetDischargingDensityToZero()
        {
            LoadableQuantity.DischargingDensity = 0;
            OnPropertyChanged(nameof(LoadableQuantity));
        }

        /// <summary>
        /// Copies the vessel's data into the calculation again.
        /// </summary>
        public void ReInitVesselData()
        {
            if (vessel == null)
            {
                return;
            }
            LoadableQuantity.VesselId = vessel.Id;
            LoadableQuantity.VesselName = vessel.GetVesselName();
            LoadableQuantity.Dwt = vessel.Dwt;
        }

        public void ApplyToLoadableQuantity(VesselData vessel)
        {
            if (vessel == null)
            {
                return;
            }
            this.vessel = vessel;
            ReInitVesselData();
            OnPropertyChanged(nameof(LoadableQuantity));
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
