namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// The durations of a time charter contract: minimum, maximum and about, each with its unit.
    /// </summary>
    public class TimeCharterContractDetail
    {
        public double? MinDuration { get; set; }

        public TimeCharterTimeUnitType MinDurationUnitType { get; set; }

        public double? MaxDuration { get; set; }

        public TimeCharterTimeUnitType MaxDurationUnitType { get; set; }

        public double? AboutDuration { get; set; }

        public TimeCharterTimeUnitType AboutDurationUnitType { get; set; }
    }
}
