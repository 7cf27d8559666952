namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The kind of a row of the time charter out bunker simulator, and which of its supply and
    /// weather cells are shown or fixed.
    /// </summary>
    public class TimeCharterOutBunkerSimulatorPortItemType
    {
        /// <summary>
        /// A port of the rotation: every cell shown and editable.
        /// </summary>
        public static TimeCharterOutBunkerSimulatorPortItemType Port { get; } = new TimeCharterOutBunkerSimulatorPortItemType();

        /// <summary>
        /// A row worked out from the others: its supplies are neither shown nor edited.
        /// </summary>
        public static TimeCharterOutBunkerSimulatorPortItemType Calculation { get; } = new TimeCharterOutBunkerSimulatorPortItemType
        {
            IsArrivalSupplyHidden = true,
            IsDepartureSupplyHidden = true,
            IsArrivalSupplyFixed = true,
            IsDepartureSupplyFixed = true,
            IsWeatherFactorFixed = true,
        };

        public bool IsArrivalSupplyHidden { get; private set; }

        public bool IsDepartureSupplyHidden { get; private set; }

        public bool IsArrivalSupplyFixed { get; private set; }

        public bool IsDepartureSupplyFixed { get; private set; }

        public bool IsWeatherFactorFixed { get; private set; }
    }
}
