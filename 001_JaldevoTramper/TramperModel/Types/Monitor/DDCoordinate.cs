using System;

namespace Jaldevo.Tramper.Types.Monitor
{
    /// <summary>
    /// A position in decimal degrees, with the time of day it was taken.
    /// </summary>
    public class DDCoordinate
    {
        public DDCoordinate(double latitude, double longitude, TimeSpan time)
        {
            Latitude = latitude;
            Longitude = longitude;
            Time = time;
        }

        public double Latitude { get; }

        public double Longitude { get; }

        public TimeSpan Time { get; }
    }
}
