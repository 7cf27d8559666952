namespace Jaldevo.Tramper.Types.Ets
{
    /// <summary>
    /// The share of the emissions at a port that needs allowances in one year.
    /// </summary>
    public class EuPortRateItem
    {
        public int Year { get; set; }

        public double YearlyAllocationRate { get; set; }
    }
}
