using System.Globalization;
using Jaldevo.Types;

namespace Jaldevo.App.Helpers
{
    public static class ConversionHelper
    {
        /// <summary>
        /// A duration held in days, written in the time unit.
        /// </summary>
        public static string FormatTimeUnit(double days, TimeUnitType timeUnitType)
        {
            double value = timeUnitType == TimeUnitType.Hour ? days * 24 : days;
            return value.ToString("N2", CultureInfo.CurrentCulture);
        }
    }
}
