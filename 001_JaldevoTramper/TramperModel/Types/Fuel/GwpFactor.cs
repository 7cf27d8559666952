namespace Jaldevo.Tramper.Types.Fuel
{
    /// <summary>
    /// Global warming potentials of the greenhouse gases, as one IPCC report gives them.
    /// </summary>
    public class GwpFactor
    {
        public double GWPCO2 { get; set; }

        public double GWPCH4 { get; set; }

        public double GWPN2O { get; set; }
    }
}
