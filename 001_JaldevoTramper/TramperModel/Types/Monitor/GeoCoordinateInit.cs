using System;

namespace Jaldevo.Tramper.Types.Monitor
{
    /// <summary>
    /// A position with the time of day it was taken, as the coordinate dialog starts with and gives back.
    /// </summary>
    public class GeoCoordinateInit
    {
        private readonly double latitude;
        private readonly double longitude;
        private readonly TimeSpan time;

        public GeoCoordinateInit(double latitude, double longitude, TimeSpan time)
        {
            this.latitude = latitude;
            this.longitude = longitude;
            this.time = time;
        }

        public double Latitude() => latitude;

        public double Longitude() => longitude;

        public DateTime CurrentDateTime() => DateTime.UtcNow.Date + time;
    }
}
