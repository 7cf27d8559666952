using System;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class OffHireSailingTypeConverter
    {
        /// <summary>
        /// True when the value is the sailing type that the parameter names; Invert turns it around.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var isType = value is OffHireSailingType sailingType && sailingType.ToString() == parameter?.ToString();

            return Invert ? !isType : isType;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
