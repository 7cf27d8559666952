using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the loadable quantity calculator: the loadable quantity it edits and the
    /// vessel it is loaded on.
    /// </summary>
    public class LoadableQuantityVM : ObservableData
    {
        private LoadableQuantity loadableQuantity;

        public LoadableQuantity LoadableQuantity { get => loadableQuantity; private set => SetField(ref loadableQuantity, value); }

        public void Init(LoadableQuantity loadableQuantity, VesselData vessel)
        {
            LoadableQuantity = loadableQuantity ?? new LoadableQuantity();
            ApplyToLoadableQuantity(vessel ?? LoadableQuantity.Vessel);
        }

        public void ApplyToLoadableQuantity(VesselData vessel)
        {
            if (LoadableQuantity != null && vessel != null)
            {
                LoadableQuantity.Vessel = vessel;
            }
        }

        public void SetVesselDensityToZero()
        {
            LoadableQuantity.LoadingDensity = 0;
        }

        public void SetDischargingDensityToZero()
        {
            LoadableQuantity.DischargingDensity = 0;
        }

        /// <summary>
        /// Applies the loadable quantity's vessel again after an edit.
        /// </summary>
        public void ReInitVesselData()
        {
            ApplyToLoadableQuantity(LoadableQuantity?.Vessel);
        }
    }
}
