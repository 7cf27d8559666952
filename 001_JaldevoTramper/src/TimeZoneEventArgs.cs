/*
 * Carries a TimeZoneData reference to handlers; the property is read-only after construction.
 */
using System;

public class TimeZoneEventArgs : EventArgs
{
    public Jaldevo.Tramper.Types.TimeZoneData TimeZoneData { get; private set; }

    public TimeZoneEventArgs(Jaldevo.Tramper.Types.TimeZoneData timeZoneData)
    {
        this.TimeZoneData = timeZoneData;
    }
}
