using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Monitor
{
    public class TimeTypeChangedEventArgs : MonitorTimeTypeChangeArgs
    {
        public TimeTypeChangedEventArgs(TimeUnitType timeType)
        {
            TimeType = timeType;
        }

        public TimeUnitType TimeType { get; }
    }
}
