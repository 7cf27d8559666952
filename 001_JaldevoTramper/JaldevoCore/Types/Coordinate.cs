using System;

namespace Jaldevo.Types
{
    public class Coordinate
    {
        public Coordinate(double latitude, double longitude, TimeSpan utcOffset)
        {
            Latitude = latitude;
            Longitude = longitude;
            UtcOffset = utcOffset;
        }

        public double Latitude { get; }

        public double Longitude { get; }

        public TimeSpan UtcOffset { get; }

        /// <summary>
        /// A position given in ten-millionths of a degree, in degrees.
        /// </summary>
        public static double Scale7ToDegrees(double value) => value / 1e7;
    }
}
