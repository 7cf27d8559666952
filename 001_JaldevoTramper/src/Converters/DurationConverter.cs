/*
 * Multi-value WPF converter that can be written inline in XAML, because ProvideValue returns the
 * instance itself; it holds a time unit in a private field.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters
{
    public partial class DurationConverter : MarkupExtension, IMultiValueConverter
    {
        private TimeUnitType timeUnitType;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
