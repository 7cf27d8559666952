/*
 * Gives a consumption option cell its text. A route port row is reduced to its option, any other
 * value is used directly, and null becomes the mark.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// A port's consumption option as text, with a mark where the port has none.
    /// </summary>
    public class PortOptionConsoMarkupMissingValueConverter : MarkupExtension, IValueConverter
    {
        public const string MissingValueMark = "-";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var option = value is RoutePortItem port ? port.PortConsumptionOption : value;
            // Example: a row with no option shows "-"; a set option shows its ToString text.
            return option?.ToString() ?? MissingValueMark;
        }

        /// <summary>
        /// Display only; edits are never written back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;

        /// <summary>
        /// Returns itself so XAML can place it inline.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
