using System;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.App.Wpf.Common.Interface.ViewModel
{
    public class PortDateTimeViewModel
    {
        /// <summary>
        /// A UTC time written in the time zone chosen for display.
        /// </summary>
        public static string ToDisplayStringText(DateTime utcTime, TimeSpan portOffset, TimeZoneData timeZoneData)
        {
            return utcTime.ToDateTime(portOffset.GetTimeZoneOffset(timeZoneData)).ToTimeString(true, false, true);
        }
    }
}
