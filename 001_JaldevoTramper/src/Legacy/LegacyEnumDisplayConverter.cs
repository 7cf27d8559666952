/*
 * A value converter for legacy enum display, usable inline as a markup extension, whose reverse
 * direction does nothing.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Legacy
{
    public partial class LegacyEnumDisplayConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter,
                                  CultureInfo culture)
        {
            // Binding.DoNothing tells WPF to leave the bound source unchanged when the target is
            // edited.
            return Binding.DoNothing;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
