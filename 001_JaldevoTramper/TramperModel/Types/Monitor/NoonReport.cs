/*
 * Captain report that adds a route point, coordinates, and a DateTime property typed as TimeSpan.
 */
using System;
using Jaldevo.Geo.Types;

namespace Jaldevo.Tramper.Types.Monitor
{
    public class NoonReport : CaptainReport
    {
        public GeoPoint PlaceOnCommunicationRoute { get; set; }

        public TimeSpan? DateTime { get; set; }

        public DDCoordinate Position { get; set; }
    }
}
