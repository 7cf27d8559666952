namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The fixed idle and working days of a port's laytime, with the demurrage rate that goes with them.
    /// </summary>
    public class RoundableFixed
    {
        public RoundableFixedDay DayType { get; set; }

        public decimal IdleMSParticular { get; set; }

        public decimal WorkingMSParticular { get; set; }

        public double DemurrageRate { get; set; }
    }
}
