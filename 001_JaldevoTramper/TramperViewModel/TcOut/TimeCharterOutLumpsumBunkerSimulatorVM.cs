using System;
using System.ComponentModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The lump-sum bunker simulation of a time charter out sheet, and the vessel it uses.
    /// </summary>
    public class TimeCharterOutLumpsumBunkerSimulatorVM : INotifyPropertyChanged
    {
        public TimeCharterOutLumpsumBunkerSimulatorVM(TimeCharterSheet data, bool isEditable)
        {
            Data = data;
            IsEditable = isEditable;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler FocusRequested;

        public TimeCharterSheet Data { get; }

        public bool IsEditable { get; }

        public VesselDetail VesselDetail { get; private set; }

        /// <summary>
        /// Asks the view to focus the simulation.
        /// </summary>
        public void Focus() => FocusRequested?.Invoke(this, EventArgs.Empty);

        public void UpdateOrCreateVesselDetail(VesselData vesselData)
        {
            VesselDetail = new VesselDetail(vesselData);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(VesselDetail)));
        }
    }
}
