/*
 * Provides the one-way and markup-extension parts of a partial value converter: converting back is
 * refused, and XAML receives the instance itself.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class ContractCurrentViewStatusDisplayTextConverter
        : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Write-back is not supported, so bindings must be one-way.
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
