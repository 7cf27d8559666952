namespace Jaldevo.Tramper.Summary
{
    /// <summary>
    /// The totals of an off-hire summary, one per kind of amount.
    /// </summary>
    public class Base
    {
        public double? OffHireDurationSummary { get; set; }

        public double? OffHireNetHireBalanceSummary { get; set; }

        public double? OffHireCevSummary { get; set; }

        public double? OffHireBunkerPriceSummary { get; set; }

        public double? OffHireOtherSummary { get; set; }

        public double? OffHireTotalSummary { get; set; }
    }
}
