/*
 * Multi-value converter that is its own markup extension, because ProvideValue returns this
 * instance.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

using Jaldevo.Tramper.Types.Claim;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class ClaimListTitleConverter : MarkupExtension, IMultiValueConverter 
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Throwing here makes any binding through this converter one-way only.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
