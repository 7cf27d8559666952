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

        /// <summary>
        /// The ballast and laden speeds under the names the vessel dialog's speed grid edits them by.
        /// </summary>
        public double Ballast { get => BallastSpeed; set => BallastSpeed = value; }

        public double Laden { get => LadenSpeed; set => LadenSpeed = value; }

        public VesselSpeedItem Copy() => (VesselSpeedItem)MemberwiseClone();
    }
}
