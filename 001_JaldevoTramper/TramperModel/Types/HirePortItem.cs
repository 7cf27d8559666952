using Jaldevo.Types;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A route port item with the hire and bunker marks that the voyage and time charter port items share.
    /// </summary>
    public class HirePortItem : RoutePortItem, System.ComponentModel.INotifyPropertyChanged
    {
        public bool IsInitialPort { get; set; }

        public bool IsTerminatePort { get; set; }

        public bool IsOnHire { get; set; }

        public bool IsOffHire { get; set; }

        public bool IsOwnerSupplyPort { get; set; }

        public bool IsOwnerDeliveryPort { get; set; }

        public PortBunker PortBunker { get; } = new PortBunker();

        public Port Port { get; set; }

        public double IdleMargin { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        private string syncId;

        /// <summary>
        /// The id that ties the port to the same port of the workbook's other sheets.
        /// </summary>
        public string SyncId
        {
            get => syncId;
            set
            {
                syncId = value;
                OnPropertyChanged(nameof(SyncId));
            }
        }

        public PortBunker Bunker => PortBunker;

        public bool IsLoad => RotationType == PortRotationType.Load || RotationType == PortRotationType.LoadingOnly;

        public bool IsDischarge => RotationType == PortRotationType.Discharge || RotationType == PortRotationType.DischargingOnly;

        public bool IsBoth => RotationType == PortRotationType.LoadingDischarging;

        /// <summary>
        /// Whether the port is a discharging port (as <see cref="IsDischarge" />).
        /// </summary>
        public bool IsDischargingPort => IsDischarge;
    }
}
