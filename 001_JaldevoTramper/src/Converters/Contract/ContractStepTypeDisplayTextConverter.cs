/*
 * Provides the one-way and markup-extension parts of a partial value converter. ConvertBack
 * throws, and ProvideValue hands XAML this same instance.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class ContractStepTypeDisplayTextConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Display text cannot be converted back to a step type.
        /// </summary>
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
