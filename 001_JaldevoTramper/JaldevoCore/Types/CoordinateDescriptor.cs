/*
 * Lets a bare coordinate stand in where a port descriptor is expected, naming it by its latitude
 * and longitude and using the coordinate's UTC offset.
 */
using System;
using System.Globalization;

namespace Jaldevo.Types
{
    /// <summary>
    /// A position given by its latitude and longitude.
    /// </summary>
    public class CoordinateDescriptor : IPortDescriptor
    {
        public CoordinateDescriptor(Coordinate coordinate)
        {
            Coordinate = coordinate;
        }

        public Coordinate Coordinate { get; }

        /// <summary>
        /// Both flags are ignored, so the name is always the invariant-culture pair, such as 59.4,
        /// 24.7.
        /// </summary>
        public string GetPrintName(bool fullName, bool withCode) => GetPortName();

        public string GetPortName() => string.Format(CultureInfo.InvariantCulture, "{0}, {1}", Coordinate.Latitude, Coordinate.Longitude);

        public TimeSpan GetUtcOffset() => Coordinate.UtcOffset;
    }
}
