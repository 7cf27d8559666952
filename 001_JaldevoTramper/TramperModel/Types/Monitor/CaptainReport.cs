using System;

namespace Jaldevo.Tramper.Types.Monitor
{
    public class CaptainReport
    {
        public bool IsConfirmed { get; set; }

        public bool IsManual { get; set; }

        public bool IsIncoming { get; set; }

        private GeoCoordinateInit projectPosition;
        private DateTime projectDateTime;

        public GeoCoordinateInit ProjectPort() => projectPosition;

        public DateTime ProjectDateTime() => projectDateTime;

        public void SetProjectPosition(GeoCoordinateInit position) => projectPosition = position;

        public void SetProjectDateTime(DateTime dateTime) => projectDateTime = dateTime;

        public int? Id { get; set; }

        /// <summary>
        /// The port the report was sent from, as the captain wrote it.
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// The ship that sent the report.
        /// </summary>
        public int? ShipId { get; set; }

        /// <summary>
        /// The monitor task the report belongs to; null or negative when it belongs to none.
        /// </summary>
        public int? TaskID { get; set; }

        /// <summary>
        /// The monitor (order) the report belongs to.
        /// </summary>
        public int? OrderID { get; set; }

        /// <summary>
        /// The quantity of each bunker remaining on board, as the captain reported it.
        /// </summary>
        public System.Collections.Generic.Dictionary<Jaldevo.Types.BunkerType, double> Rob { get; } = new System.Collections.Generic.Dictionary<Jaldevo.Types.BunkerType, double>();

        /// <summary>
        /// The bunkers remaining on board (as <see cref="Rob" />).
        /// </summary>
        public System.Collections.Generic.Dictionary<Jaldevo.Types.BunkerType, double> RemainBunkerFuel => Rob;

        public System.Collections.Generic.Dictionary<Jaldevo.Types.BunkerType, double> Robs => Rob;
    }
}
