/*
 * Builds a snapshot of an AisVessel's MMSI and position, stamped with the time it was made.
 */
using System;
using Jaldevo.Geo.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Monitor
{
    public class AisVesselInfo
    {
        public string Mmsi { get; set; }

        public DateTime ReportTime { get; set; }

        public GeoPoint LatPosition { get; set; } = new GeoPoint();

        public static AisVesselInfo CreateFromAisVessel(AisVessel vessel)
        {
            // ReportTime is always DateTime.UtcNow, not a vessel time; a null vessel gives a null
            // Mmsi and a default GeoPoint.
            return new AisVesselInfo
            {
                Mmsi = vessel?.Mmsi,
                ReportTime = DateTime.UtcNow,
                LatPosition = vessel == null
                    ? new GeoPoint()
                    : new GeoPoint(Coordinate.Scale7ToDegrees(vessel.Latitude), Coordinate.Scale7ToDegrees(vessel.Longitude)),
            };
        }
    }
}
