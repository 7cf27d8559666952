/*
 * Multi-value converter for duration rates that XAML can use as a markup extension, since
 * ProvideValue returns itself; it keeps a time unit in a private field.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters
{
    public partial class DurationRateConverter : MarkupExtension, IMultiValueConverter
    {
        private TimeUnitType timeUnitType;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
