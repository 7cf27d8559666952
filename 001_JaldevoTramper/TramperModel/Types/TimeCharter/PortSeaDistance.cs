using System;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The distance sailed to a port, in nautical miles, and the speed it is sailed at, in knots.
    /// </summary>
    public class PortSeaDistance
    {
        public PortSeaDistance(double? distance, double? speed)
        {
            Distance = distance;
            Speed = speed;
        }

        public double? Distance { get; }

        public double? Speed { get; }

        /// <summary>
        /// The time at sea: the distance over the speed; zero without both.
        /// </summary>
        public TimeSpan SeaTime() => Distance > 0 && Speed > 0 ? TimeSpan.FromHours(Distance.Value / Speed.Value) : TimeSpan.Zero;
    }
}
