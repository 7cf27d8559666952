using System;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimTypeDisplayTextConverter
    {
        /// <summary>
        /// The value's text, placed into SourceStringFormat.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return string.Format(SourceStringFormat, value);
        }
    }
}
