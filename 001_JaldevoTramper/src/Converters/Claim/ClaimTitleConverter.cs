/*
 * A multi-value converter that only works one way. ProvideValue returns the instance itself, so
 * XAML can use it inline as a markup extension.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimTitleConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Throws, so any binding that uses it must not be two-way.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the same instance, so property values set in XAML stay on the converter in use.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
