/*
 * Maps a grant text to its display text: the first recognised literal becomes a different literal,
 * the second passes through unchanged, and anything else, including null, becomes an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public class VesselGrantConverter : MarkupExtension, IValueConverter {
        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            var result = value as string;


            if (result != null)
            {
                if (result.Equals("航商"))
                {
                    return "行商";
                }

                if (result.Equals("派船"))
                {
                    return "派船";
                }
            }

            return "";
        }

        /// <summary>
        /// Editing is passed back unchanged and no reverse mapping is applied.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {

            return value;

        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
