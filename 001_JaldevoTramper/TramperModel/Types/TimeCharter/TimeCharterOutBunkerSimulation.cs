using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The bunker simulation of the charter-out side of a time charter sheet.
    /// </summary>
    public class TimeCharterOutBunkerSimulation : ObservableData
    {
        private bool isSimulated;

        public bool IsSimulated { get => isSimulated; set => SetField(ref isSimulated, value); }

        /// <summary>
        /// Whether the charter-out data is left out of the emission, CII, EU ETS and consumption
        /// report figures.
        /// </summary>
        public bool IsEmissionExcludingTcOutData { get; set; }

        public bool IsCiiExcludingTcOutData { get; set; }

        public bool IsEuEtsExcludingTcOutData { get; set; }

        public bool IsConsumptionReportExcludingTcOutData { get; set; }

        public object Clone() => MemberwiseClone();
    }
}
