/*
 * One port row of a monitored rotation: its port, distances, flags, the initial distance and speed
 * values, and per-grade bunker figures. Only PortRotationType and IsDraft raise PropertyChanged. A
 * view bound to any other property sees no update when that property is set later.
 */
using System.ComponentModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Monitor
{
    public class MonitorPortItem : INotifyPropertyChanged
    {
        public Port Port { get; set; }

        public bool IsOperatorOriginated { get; set; }

        public bool IsSeaPort { get; set; }

        public PortConsumptionOption? PortConsumptionOption { get; set; }

        public bool IsEcaPort { get; set; }

        public double? EcaDistance { get; set; }

        public double? TotalDistance { get; set; }

        /// <summary>
        /// Backing fields of the two notifying properties. Change them only through the properties,
        /// or no event is raised.
        /// </summary>
        private PortRotationType portRotationType;
        private bool isDraft;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Id { get; set; }

        /// <summary>
        /// For a draft, the Id of the item it was made from.
        /// </summary>
        public int? SourceId { get; set; }

        public PortRotationType PortRotationType
        {
            get => portRotationType;
            // Raises PropertyChanged on every assignment, even when the value is unchanged,
            // because old and new are never compared.
            set
            {
                portRotationType = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PortRotationType)));
            }
        }

        public bool IsDraft
        {
            get => isDraft;
            set
            {
                isDraft = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsDraft)));
            }
        }

        public bool IsTcOutStart { get; set; }

        public bool IsTcOutEnd { get; set; }

        public bool IsEstimated { get; set; }

        public bool IsArrivalReported { get; set; }

        public bool IsDepartureReported { get; set; }

        public double? Distance { get; set; }

        public double? InitialDistance { get; set; }

        public double? InitialEcaDistance { get; set; }

        public double? InitialSpeed { get; set; }

        /// <summary>
        /// Created with the row, so it is not null unless a caller assigns null.
        /// </summary>
        public MonitorPortBunker BunkerItems { get; set; } = new MonitorPortBunker();
    }
}
