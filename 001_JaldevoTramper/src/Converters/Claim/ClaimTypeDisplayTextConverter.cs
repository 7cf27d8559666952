/*
 * A one-way value converter used inline in XAML, with a settable SourceStringFormat that
 * ConvertBack never uses.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimTypeDisplayTextConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        /// <summary>
        /// The default "{0}" is a composite format with a single placeholder. It can be replaced
        /// from XAML.
        /// </summary>
        public string SourceStringFormat { set; get; } = "{0}";
    }
}
