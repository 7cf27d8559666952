/*
 * Turns a bound CII rating status into the text GetRequiredString gives for it, and any other
 * value into empty text.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public partial class CiiRatingStatusToDescriptionConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or a value of another type fails the pattern match and yields an empty string.
            return value is CiiRatingStatus status ? GetRequiredString(status) : string.Empty;
        }
    }
}
