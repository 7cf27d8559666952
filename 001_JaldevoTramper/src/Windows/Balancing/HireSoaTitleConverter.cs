/*
 * Builds a title for a multi-binding by appending each non-blank string value to a fixed prefix.
 */
using System.Globalization;

using System.Windows.Data;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public class HireSoaTitleConverter : System.Windows.Markup.MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, System.Type targetType, object parameter, CultureInfo culture)
        {
            string msg = "SOA: ";

            for (int i = 0; i < values.Length; i++)
            {
                // Non-string and blank values are skipped, so ["A", "", "B"] gives "SOA:  - A -
                // B".
                if (values[i] is string str && !string.IsNullOrWhiteSpace(str))
                {
                    msg += " - " + str;
                }
            }

            return msg;
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            // Returning this instance lets XAML use the converter inline, without a resource
            // entry.
            return this;
        }
    }
}
