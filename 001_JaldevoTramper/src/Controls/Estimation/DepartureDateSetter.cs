/*
 * Sets a time charter port's departure date, and does nothing when no port item is given.
 */
using System;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    internal static class DepartureDateSetter
    {
        internal static void Set(TimeCharterPortItem item, DateTime? value)
        {
            if (item != null)
                item.DepartureDate = value;
        }
    }
}
