/*
 * A mutable latitude and longitude pair. Copy returns a separate instance, so later edits to one
 * point leave the other unchanged.
 */
namespace Jaldevo.Geo.Types
{
    public class GeoPoint
    {
        public GeoPoint()
        {
        }

        public GeoPoint(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public GeoPoint Copy() => new GeoPoint(Latitude, Longitude);
    }
}
