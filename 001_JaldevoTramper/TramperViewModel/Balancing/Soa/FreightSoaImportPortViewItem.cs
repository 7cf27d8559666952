namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A port of the operation that a freight statement may take, and whether it is taken.
    /// </summary>
    public class FreightSoaImportPortViewItem
    {
        public bool IsChecked { get; set; }

        /// <summary>
        /// Whether the port may not be taken.
        /// </summary>
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Whether the port's laytime may not be taken.
        /// </summary>
        public bool IsLaytimeReadOnly { get; set; }

        /// <summary>
        /// The port's row in the operation's itinerary.
        /// </summary>
        public int RowIndex { get; set; }

        /// <summary>
        /// What the vessel does at the port.
        /// </summary>
        public Types.PortRotationType PortRotationType { get; set; }

        public Jaldevo.Types.IPortDescriptor Port { get; set; }

        /// <summary>
        /// Whether the port's laytime is taken.
        /// </summary>
        public bool IsLaytimeChecked { get; set; }
    }
}
