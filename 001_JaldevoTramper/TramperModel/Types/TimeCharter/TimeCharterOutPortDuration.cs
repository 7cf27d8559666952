namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The days of a time charter out: in total, in port, off hire, and per port.
    /// </summary>
    public class TimeCharterOutPortDuration
    {
        public double TotalDays { get; set; }

        public double? PortDays { get; set; }

        public double OffHireDays { get; set; }

        public double? DaysPerPortIncClean { get; set; }

        public double? DaysPerPortOnHire { get; set; }
    }
}
