/*
 * Writes an arrival date into a time charter port item; a null item is skipped.
 */
using System;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    internal static class ArrivalDateSetter
    {
        internal static void Set(TimeCharterPortItem item, DateTime? value)
        {
            if (item != null)
                item.ArrivalDate = value;
        }
    }
}
