using System;
using Jaldevo.Tramper.Types;

public static class DateTextField
{
    /// <summary>
    /// The date and time as text, in the current culture's short form; the time zone the row is
    /// kept in is the one its times are already written in.
    /// </summary>
    public static string GetDateTimeText(DateTime date, TimeZoneData timeZone)
    {
        return date.ToString("g");
    }
}
