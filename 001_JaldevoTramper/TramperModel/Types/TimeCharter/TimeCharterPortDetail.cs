namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The working and idle days of a time charter port and the consumption a day of each.
    /// </summary>
    public class TimeCharterPortDetail
    {
        public double? WorkingDays { get; set; }

        public double? IdleDays { get; set; }

        public double? WorkingConsumption { get; set; }

        public double? IdleConsumption { get; set; }
    }
}
