using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// View model of the bunker simulator of a time charter out lumpsum: a copy of the sheet and
    /// the vessel it is simulated for.
    /// </summary>
    public class TimeCharterOutLumpsumBunkerSimulatorVM : ObservableData
    {
        private bool isFocused;

        public TimeCharterOutLumpsumBunkerSimulatorVM(TimeCharterSheet data, VesselData vesselData, bool isEditable)
        {
            Data = data;
            VesselData = vesselData;
            IsEditable = isEditable;
        }

        public TimeCharterSheet Data { get; }

        public VesselData VesselData { get; private set; }

        public bool IsEditable { get; }

        /// <summary>
        /// The particulars of the vessel the simulation is for; null without a vessel.
        /// </summary>
        public VesselDetail VesselDetail => VesselData == null ? null : new VesselDetail(VesselData);

        /// <summary>
        /// Set once the window has loaded and its first section holds the focus.
        /// </summary>
        public bool IsFocused { get => isFocused; private set => SetField(ref isFocused, value); }

        public void Focus() => IsFocused = true;

        public void UpdateOrCreateVesselDetail(VesselData vesselData)
        {
            if (vesselData != null)
            {
                VesselData = vesselData;
                OnPropertyChanged(nameof(VesselData));
                OnPropertyChanged(nameof(VesselDetail));
            }
        }
    }
}
