namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The ports of a time charter out, with their bunker totals.
    /// </summary>
    public class TimeCharterOutPortSection
    {
        public TimeCharterOutPortSectionTotalBunker TotalBunker { get; } = new TimeCharterOutPortSectionTotalBunker();

        public object Clone() => MemberwiseClone();

        public TimeCharterOutPortRotation Rotation { get; set; } = new TimeCharterOutPortRotation();

        public System.Collections.ObjectModel.ObservableCollection<TimeCharterOutPortItem> Items { get; set; } = new System.Collections.ObjectModel.ObservableCollection<TimeCharterOutPortItem>();

        /// <summary>
        /// The port the time charter out ends at.
        /// </summary>
        public TimeCharterOutPortItem Port { get; set; } = new TimeCharterOutPortItem();


        public TimeCharterOutPortHire Hire { get; set; } = new TimeCharterOutPortHire();
    }
}
