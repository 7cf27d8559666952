namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The days of a time charter out: in total, at sea, in port, off hire, and per port; and the
    /// distance it sails, as the lump-sum window takes them.
    /// </summary>
    public class TimeCharterOutPortDuration
    {
        public double TotalDays { get; set; }

        public double? SeaDays { get; set; }

        public double? PortDays { get; set; }

        public double OffHireDays { get; set; }

        public double? DaysPerPortIncClean { get; set; }

        public double? DaysPerPortOnHire { get; set; }

        public double? Distance { get; set; }
    }
}
