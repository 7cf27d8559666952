using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The speeds of a vessel at one speed type.
    /// </summary>
    public class VesselSpeedItem
    {
        public SpeedType SpeedType { get; set; }

        public double BallastSpeed { get; set; }

        public double LadenSpeed { get; set; }

        public double SeaSpeed { get; set; }

        public double IdleSpeed { get; set; }

        public double WorkSpeed { get; set; }

        public double Ballast => BallastSpeed;

        public double Laden => LadenSpeed;

        public VesselSpeedItem Copy() => (VesselSpeedItem)MemberwiseClone();
    }
}
