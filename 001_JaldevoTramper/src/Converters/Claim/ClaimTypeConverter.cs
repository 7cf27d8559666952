/*
 * A value converter that XAML can use inline, since ProvideValue returns the instance. It has an
 * Invert option, and ConvertBack always throws.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimTypeConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Defaults to false and can be set as a property in the XAML markup usage.
        /// </summary>
        public bool Invert { get; set; } = false;

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
