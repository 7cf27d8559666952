using System;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimTypeConverter
    {
        /// <summary>
        /// True when the value is the claim type that the parameter names; Invert turns it around.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var isType = value != null && value.ToString() == parameter?.ToString();

            return Invert ? !isType : isType;
        }
    }
}
