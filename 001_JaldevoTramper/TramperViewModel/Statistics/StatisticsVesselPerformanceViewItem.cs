/*
 * One vessel's row in the vessel performance statistics. Its figures are set from outside, and
 * read-only properties expose them under other names. Consumptions are kept by bunker grade in
 * collections. Each grade column looks up its grade by name and gives null when that grade has no
 * entry. Vessel name, deadweight, sheet count and id come from the vessel data; without a vessel
 * the first three are null and the id is zero.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Vessel;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// One vessel's line of the vessel performance statistics.
    /// </summary>
    public class StatisticsVesselPerformanceViewItem
    {
        public VesselData Vessel { get; set; }

        public double? Distance { get; set; }

        public double? BallastSpeed { get; set; }

        public double? LadenSpeed { get; set; }

        public double? SeaDuration { get; set; }

        public double? PortDuration { get; set; }

        public double? EuEtsActualQuantity { get; set; }

        public double? EuEtsAmount { get; set; }

        public string VesselName => Vessel?.Name;

        public double? Dwt => Vessel?.DeadWeightTon;

        /// <summary>
        /// Null when there is no vessel.
        /// </summary>
        public int? SheetCount => Vessel?.SpreadSheet.Count;

        /// <summary>
        /// SeaDay, PortDay and EuEtsQuantity return SeaDuration, PortDuration and
        /// EuEtsActualQuantity unchanged under other names.
        /// </summary>
        public double? SeaDay => SeaDuration;

        public double? PortDay => PortDuration;

        public double? EuEtsQuantity => EuEtsActualQuantity;

        public StatisticsBunkerQuantityCollection SeaConsumptions { get; } = new StatisticsBunkerQuantityCollection();

        // The consumption columns of the grid, by grade.
        public double? SeaConsumptionHsfo => SeaConsumptions.GetBunkerQuantity("HSFO")?.BunkerQuantity;
        public double? SeaConsumptionVlsfo => SeaConsumptions.GetBunkerQuantity("VLSFO")?.BunkerQuantity;
        public double? SeaConsumptionUlsfo => SeaConsumptions.GetBunkerQuantity("ULSFO")?.BunkerQuantity;
        public double? SeaConsumptionMgo => SeaConsumptions.GetBunkerQuantity("MGO")?.BunkerQuantity;
        public double? SeaConsumptionLng => SeaConsumptions.GetBunkerQuantity("LNG")?.BunkerQuantity;
        /// <summary>
        /// The port columns read PortConsumptions, which is declared below. Each column is worked
        /// out only when read, after all collections exist, so the declaration order does not
        /// matter.
        /// </summary>
        public double? PortConsumptionHsfo => PortConsumptions.GetBunkerQuantity("HSFO")?.BunkerQuantity;
        public double? PortConsumptionVlsfo => PortConsumptions.GetBunkerQuantity("VLSFO")?.BunkerQuantity;
        public double? PortConsumptionUlsfo => PortConsumptions.GetBunkerQuantity("ULSFO")?.BunkerQuantity;
        public double? PortConsumptionMgo => PortConsumptions.GetBunkerQuantity("MGO")?.BunkerQuantity;
        public double? PortConsumptionLng => PortConsumptions.GetBunkerQuantity("LNG")?.BunkerQuantity;

        public StatisticsBunkerQuantityCollection PortConsumptions { get; } = new StatisticsBunkerQuantityCollection();

        public StatisticsBunkerQuantityCollection BunkersConsumptionSosp { get; } = new StatisticsBunkerQuantityCollection();

        public StatisticsBunkerQuantityCollection BunkersConsumptionBf { get; } = new StatisticsBunkerQuantityCollection();

        public VesselPerformanceAddInfo AddInfo { get; set; } = new VesselPerformanceAddInfo();

        /// <summary>
        /// True when one of the dates at which the line changes is missing.
        /// </summary>
        public bool IsLineChangeDateHasNullValues { get; set; }

        public VesselPerformanceItem VesselPerformanceItem { get; set; } = new VesselPerformanceItem();

        /// <summary>
        /// Zero when there is no vessel.
        /// </summary>
        public int VesselId => Vessel?.VesselId ?? 0;

        /// <summary>
        /// Checked lines go into the report.
        /// </summary>
        public bool IsChecked { get; set; }
    }
}
