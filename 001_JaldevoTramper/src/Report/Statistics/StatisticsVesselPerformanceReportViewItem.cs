/*
 * Builds one report row from a vessel statistics item for a single bunker name. Rows are meant to
 * be grouped by vessel: only the row created with isFirstRow set carries vessel-level figures such
 * as name, deadweight, distance, speeds, durations and EU ETS values. Every row carries its own
 * bunker name plus the sea and port consumption looked up for that bunker. Each property setter
 * passes its backing field and a lambda naming the property to SetField.
 */
using Jaldevo.Tramper.ViewModel.Statistics;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Statistics
{
    public partial class StatisticsVesselPerformanceReportViewItem : ObservableData
    {
        private string vesselName;

        public string VesselName
        {
            get { return vesselName; }
            set { SetField(ref vesselName, value, () => VesselName); }
        }

        /// <summary>
        /// Nullable, like the other figures, so rows after a vessel's first can leave it empty.
        /// </summary>
        private double? dwt;

        public double? Dwt
        {
            get { return dwt; }
            set { SetField(ref dwt, value, () => Dwt); }
        }

        private int? sheetCount;

        public int? SheetCount
        {
            get { return sheetCount; }
            set { SetField(ref sheetCount, value, () => SheetCount); }
        }

        private double? distance;

        public double? Distance
        {
            get { return distance; }
            set { SetField(ref distance, value, () => Distance); }
        }

        private double? ballastSpeed;

        public double? BallastSpeed
        {
            get { return ballastSpeed; }
            set { SetField(ref ballastSpeed, value, () => BallastSpeed); }
        }

        private double? ladenSpeed;

        public double? LadenSpeed
        {
            get { return ladenSpeed; }
            set { SetField(ref ladenSpeed, value, () => LadenSpeed); }
        }

        private double? seaDuration;

        public double? SeaDuration
        {
            get { return seaDuration; }
            set { SetField(ref seaDuration, value, () => SeaDuration); }
        }

        private double? portDuration;

        public double? PortDuration
        {
            get { return portDuration; }
            set { SetField(ref portDuration, value, () => PortDuration); }
        }

        private string bunkerName;

        public string BunkerName
        {
            get { return bunkerName; }
            set { SetField(ref bunkerName, value, () => BunkerName); }
        }

        private double? seaConsumption;

        public double? SeaConsumption
        {
            get { return seaConsumption; }
            set { SetField(ref seaConsumption, value, () => SeaConsumption); }
        }

        private double? portConsumption;

        public double? PortConsumption
        {
            get { return portConsumption; }
            set { SetField(ref portConsumption, value, () => PortConsumption); }
        }

        private double? euEtsActualQuantity;

        public double? EuEtsActualQuantity
        {
            get { return euEtsActualQuantity; }
            set { SetField(ref euEtsActualQuantity, value, () => EuEtsActualQuantity); }
        }

        private double? euEtsAmount;

        public double? EuEtsAmount
        {
            get { return euEtsAmount; }
            set { SetField(ref euEtsAmount, value, () => EuEtsAmount); }
        }

        /// <summary>
        /// The source item is kept in Item for every row, but its vessel-level values are copied
        /// only when isFirstRow is true. Bunker consumptions are always read for the given
        /// bunkerName.
        /// </summary>
        public StatisticsVesselPerformanceReportViewItem(StatisticsVesselPerformanceViewItem item, string bunkerName, bool isFirstRow)
        {
            Item = item;
            // When false, the vessel fields stay null. For example, a vessel with two bunker names
            // gives two rows, and only the first shows its name, deadweight and distance.
            if (isFirstRow)
            {
                VesselName = item.Vessel.Name;
                Dwt = item.Vessel.DeadWeightTon;
                // Taken as the number of entries in the vessel's SpreadSheet collection.
                SheetCount = item.Vessel.SpreadSheet.Count;
                Distance = item.Distance;
                BallastSpeed = item.BallastSpeed;
                LadenSpeed = item.LadenSpeed;
                SeaDuration = item.SeaDuration;
                PortDuration = item.PortDuration;
                EuEtsActualQuantity = item.EuEtsActualQuantity;
                EuEtsAmount = item.EuEtsAmount;
            }

            BunkerName = bunkerName;
            // If no quantity is returned for this bunker, SeaConsumption is set to null rather
            // than zero.
            var sea = item.SeaConsumptions.GetBunkerQuantity(bunkerName);
            SeaConsumption = sea != null ? sea.BunkerQuantity : null;
            // Port consumption is looked up the same way, so either one can be empty independently
            // of the other.
            var port = item.PortConsumptions.GetBunkerQuantity(bunkerName);
            PortConsumption = port != null ? port.BunkerQuantity : null;
        }
    }
}
