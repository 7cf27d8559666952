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
    }
}
