namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The EU-ETS emission tonnes and allowance amount of a vessel's performance.
    /// </summary>
    public class VesselPerformanceEuEts
    {
        public double Tonnes { get; set; }

        public double? Amount { get; set; }
    }
}
