/*
 * Exposes the converter as a XAML markup extension; each inline use gets its own instance.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public partial class TimeZoneValueConverter : MarkupExtension, IValueConverter
    {
        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
