using System;
using System.ComponentModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The lump-sum bunker simulation of a time charter out sheet, and the vessel it uses.
    /// </summary>
    public class TimeCharterOutLumpsumBunkerSimulatorVM : INotifyPropertyChanged
    {
        public TimeCharterOutLumpsumBunkerSimulatorVM(TimeCharterSheet data, bool isEditable)
        private bool isFocused;

        public TimeCharterOutLumpsumBunkerSimulatorVM(TimeCharterSheet data, VesselData vesselData, bool isEditable)
        {
            Data = data;
            VesselData = vesselData;
            IsEditable = isEditable;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public TimeCharterSheet Data { get; }

        public event EventHandler FocusRequested;

        public TimeCharterSheet Data { get; }
        public VesselData VesselData { get; private set; }

        public bool IsEditable { get; }

        public VesselDetail VesselDetail { get; private set; }
        /// <summary>
        /// Set once the window has loaded and its first section holds the focus.
        /// </summary>
        public bool IsFocused { get => isFocused; private set => SetField(ref isFocused, value); }

        /// <summary>
        /// Asks the view to focus the simulation.
        /// </summary>
        public void Focus() => FocusRequested?.Invoke(this, EventArgs.Empty);
        public void Focus() => IsFocused = true;

        public void UpdateOrCreateVesselDetail(VesselData vesselData)
        {
            VesselDetail = new VesselDetail(vesselData);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(VesselDetail)));
            if (vesselData != null)
            {
                VesselData = vesselData;
                OnPropertyChanged(nameof(VesselData));
            }
        }
    }
}
