namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The length of an off-hire period.
    /// </summary>
    public class OffHirePeriod
    {
        public double? Days { get; set; }
    }
}
