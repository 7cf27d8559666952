using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimDurationUnitConverter
    {
        /// <summary>
        /// values[0] is the duration in sailing hours and values[1] the unit to show it in; the
        /// unit is kept for ConvertBack.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            unitType = values.Length > 1 && values[1] is TimeUnitType type ? type : TimeUnitType.Hour;

            return values[0].ToDecimal().FromSailingHours(unitType);
        }
    }
}
