/*
 * Holds one display row of a vessel CII report and raises change notifications through the
 * inherited SetField helper. A vessel's year is spread over several rows, one per bunker name,
 * each carrying that bunker's consumption. Only the row built with isFirstRow set also carries the
 * year-level figures (year, distance, durations, speed, CO2, attained CII and rating), so those
 * appear once per group.
 */
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Vessel
{
    public class VesselCiiReportViewItem : ObservableData
    {
        /// <summary>
        /// Nullable backing fields; on rows that are not first in their group, the year-level
        /// values are never assigned and stay null.
        /// </summary>
        private string year;
        private double? seaDuration;
        private double? portDuration;
        private double? totalDuration;
        private double? distance;
        private double? speed;
        private string bunkerName;
        private double? consumption;
        private double? co2Emission;
        private double? attainedCii;
        private string ciiRatingType;

        public string Year
        {
            get => year;
            set => SetField(ref year, value, true, nameof(Year));
        }

        public double? Distance
        {
            get => distance;
            set => SetField(ref distance, value, true, nameof(Distance));
        }

        public double? SeaDuration
        {
            get => seaDuration;
            set => SetField(ref seaDuration, value, true, nameof(SeaDuration));
        }
        public double? PortDuration
        {
            get => portDuration;
            set => SetField(ref portDuration, value, true, nameof(PortDuration));
        }

        public double? TotalDuration
        {
            get => totalDuration;
            set => SetField(ref totalDuration, value, true, nameof(TotalDuration));
        }
        public double? Speed
        {
            get => speed;
            set => SetField(ref speed, value, true, nameof(Speed));
        }

        public string BunkerName
        {
            get => bunkerName;
            set => SetField(ref bunkerName, value, true, nameof(BunkerName));
        }
        public double? Consumption
        {
            get => consumption;
            set => SetField(ref consumption, value, true, nameof(Consumption));
        }

        public double? Co2Emission
        {
            get => co2Emission;
            set => SetField(ref co2Emission, value, true, nameof(Co2Emission));
        }

        public double? AttainedCii
        {
            get => attainedCii;
            set => SetField(ref attainedCii, value, true, nameof(AttainedCii));
        }
        public string CiiRatingType
        {
            get => ciiRatingType;
            set => SetField(ref ciiRatingType, value, true, nameof(CiiRatingType));
        }

        /// <summary>
        /// Leaves every property null.
        /// </summary>
        public VesselCiiReportViewItem()
        {

        }

        /// <summary>
        /// Builds one bunker row from a yearly CII item; call it once per bunker name, passing true
        /// only for the first row of the item.
        /// </summary>
        public VesselCiiReportViewItem(Types.Cii.VesselCiiItem item, string bunkerName, bool isFirstRow)
        {
            if (isFirstRow)
            {
                Year = item.Year.ToString();
                Distance = item.Distance;

                SeaDuration = item.SeaDuration;
                PortDuration = item.PortDuration;
                TotalDuration = item.TotalDuration;

                Speed = item.Speed;

                Co2Emission = item.Co2Emission;

                AttainedCii = item.AttainedCii;

                // The null-conditional keeps a missing rating as a null string instead of
                // throwing.
                CiiRatingType = item.CiiRatingType?.ToString();
            }

            // Set on every row, first or not, so each row names the bunker it belongs to.
            BunkerName = bunkerName;

            var bunkerItem = item.BunkerItems.FindBunkerItem(bunkerName);
            // If the lookup returns null, Consumption stays null rather than failing.
            Consumption = bunkerItem?.Consumption;
        }
    }
}
