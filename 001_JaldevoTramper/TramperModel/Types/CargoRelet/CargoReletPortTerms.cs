namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The idle and work rates of a cargo relet port under one charter party.
    /// </summary>
    public class CargoReletPortTerms
    {
        public double? PortIdleRate { get; set; }

        public double? PortWorkRate { get; set; }

        public bool HasPortIdleRate => PortIdleRate.HasValue;

        public bool HasPortWorkRate => PortWorkRate.HasValue;

        public bool IsZero => PortIdleRate.GetValueOrDefault() == 0 && PortWorkRate.GetValueOrDefault() == 0;
    }
}
