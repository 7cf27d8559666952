/*
 * Formats a port's UTC offset as display text, using the TimeZoneType set on the converter to
 * choose the format. Two concrete descriptor types are supported, and anything else yields null.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public class PortDescriptorUtcOffsetConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Set on the markup element and passed unchanged to GetUtcOffsetString for every
        /// conversion.
        /// </summary>
        public TimeZoneType Type { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only PortDescriptor and CoordinateDescriptor are handled. Any other descriptor type,
            // a value that is not a descriptor, or null falls through to the null result.
            if (value is IPortDescriptor portDescriptor)
            {
                if (portDescriptor is PortDescriptor pd)
                {
                    return pd.GetUtcOffset().GetUtcOffsetString(this.Type);
                }

                if (portDescriptor is CoordinateDescriptor dd)
                {
                    return dd.GetUtcOffset().GetUtcOffsetString(this.Type);
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
