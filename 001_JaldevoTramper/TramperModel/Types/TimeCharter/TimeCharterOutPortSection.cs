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


        /// <summary>
        /// The EU allowances the ports consume, before and after pooling.
        /// </summary>
        public double? TotalCalculatedEuaConsumed { get; set; }

        public double? TotalCalculatedEuaConsumedAfterPooling { get; set; }

        /// <summary>
        /// The item after <paramref name="portItem" />: the leg that follows it; null for the last.
        /// </summary>
        public TimeCharterOutPortItem GetFirstSegmentAfterPort(TimeCharterOutPortItem portItem)
        {
            int index = Items.IndexOf(portItem);
            return index >= 0 && index + 1 < Items.Count ? Items[index + 1] : null;
        }

        /// <summary>
        /// The bunker setting of the time charter out: that of its end port, which says whether
        /// the bunkers are lumpsum.
        /// </summary>
        public TimeCharterOutPortItem Bunker => Port;

        /// <summary>
        /// The out port rotation item edited last, or null.
        /// </summary>
        public TimeCharterOutPortItem LastEdittedPortRotationItem { get; set; }

        public int? GetOutPortSectionItemId() => LastEdittedPortRotationItem?.Sequence;

        public TimeCharterOutPortItem GetOutPort() => Port;

        /// <summary>
        /// Whether a rate of hire is set on the out port rotation.
        /// </summary>
        public bool HasRotationRateOfHire() => Hire.HasRateOfHire;
    }
}
