using System;
using System.Globalization;

namespace Jaldevo.Tramper.Extension
{
    public static class DateTimeFormatterUtils
    {
        /// <summary>
        /// The date written in <paramref name="format" /> with English month names, so that it reads the same everywhere.
        /// </summary>
        public static string FormatDateUnambiguous(DateTime dateTime, string format)
        {
            return dateTime.ToString(format, CultureInfo.InvariantCulture);
        }
    }
}
