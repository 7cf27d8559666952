/*
 * A plain holder for one vessel's AIS report: identifiers, name, call sign, size, speed, position,
 * status and destination. It contains no logic of its own.
 */
namespace Jaldevo.Types
{
    public class AisVessel
    {
        public string Mmsi { get; set; }

        /// <summary>
        /// A read-only alias of Mmsi with the upper-case spelling; it always returns the same
        /// value.
        /// </summary>
        public string MMSI => Mmsi;

        public string PresentVesselName { get; set; }

        public string CallSign { get; set; }

        public string IMOString { get; set; }

        public string CountryCd { get; set; }

        public string ObjectTypeName { get; set; }

        public double? DeadWeight { get; set; }

        public double? Draft { get; set; }

        public double? Speed { get; set; }

        public int Latitude { get; set; }

        public int Longitude { get; set; }

        public object CaptainETA { get; set; }

        public object Received { get; set; }

        public string AisStatus { get; set; }

        public string DestName { get; set; }
    }
}
