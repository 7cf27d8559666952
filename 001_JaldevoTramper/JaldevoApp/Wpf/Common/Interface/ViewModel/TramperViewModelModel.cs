using System;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.App.Wpf.Common.Interface.ViewModel
{
    public static class TramperViewModelModel
    {
        /// <summary>
        /// The offset in which a time with the port offset is shown in the chosen time zone.
        /// </summary>
        public static TimeSpan GetTimeValue(TimeSpan portOffset, TimeZoneData timeZoneData)
        {
            return portOffset.GetTimeZoneOffset(timeZoneData);
        }
    }
}
