using System;

namespace Jaldevo.Tramper.Controls.Monitor
{
    public class TimeZoneChangedEventArgs : PortTypeChangeArgs
    {
        public TimeZoneChangedEventArgs(TimeSpan timeZone)
        {
            TimeZone = timeZone;
        }

        public TimeSpan TimeZone { get; }
    }
}
