using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Whether the port grid shows its column headers: not while the sheet edits its ECA part.
    /// </summary>
    public class TableViewHeaderConverter : MarkupExtension, IValueConverter
    {
        public const string EcaEditControl = "ECA";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !string.Equals(value?.ToString(), EcaEditControl, StringComparison.Ordinal);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
