namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// A group of voyage ports that share laytime terms.
    /// </summary>
    public class PortGroup
    {
        public bool IsFixed { get; set; }

        public double? GroupDemurrageRate { get; set; }

        public bool HasDemurrageRate => GroupDemurrageRate.HasValue;

        public double DemurrageRate => GroupDemurrageRate.GetValueOrDefault();
    }
}
