using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// What a calculated voyage comes to: its currency rates, summary figures, the vessel it was
    /// worked out for and its duration.
    /// </summary>
    public class VoyageOperationData
    {
        public VoyageOperationData(VoyageItem voyage)
        {
            CurrencyRateData = voyage.CurrencyRateData;
            SummaryResult = voyage.Estimate;
            OwnerVessel = new VoyageOwnerVessel(voyage.Vessel);
            // The itinerary keeps its durations in days.
            VoyageSummary.Duration.Total.TotalHours = voyage.Itinerary.Result.Duration.Total * 24;
        }

        public CurrencyRateData CurrencyRateData { get; }

        public VoyageEstimate SummaryResult { get; }

        public VoyageOwnerVessel OwnerVessel { get; }

        public VoyageOperationSummary VoyageSummary { get; } = new VoyageOperationSummary();
    }
}
