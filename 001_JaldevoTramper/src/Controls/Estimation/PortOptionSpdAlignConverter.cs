/*
 * Aligns a time charter port's speed consumption cell as the consumption option cells are aligned.
 * Unlike those converters, it reduces a TimeCharterPortItem row to its SpeedConsumption rather
 * than reading a route port's option.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// The alignment of a port's speed consumption option: the missing-value mark is
    /// centred, an option takes DefaultAlignment.
    /// </summary>
    public class PortOptionSpdAlignConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Left unless set in XAML.
        /// </summary>
        public HorizontalAlignment DefaultAlignment { get; set; } = HorizontalAlignment.Left;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Example: a row whose SpeedConsumption is null, or a null bound value, is centred;
            // anything else takes DefaultAlignment.
            var option = value is TimeCharterPortItem port ? port.SpeedConsumption : value;
            return option == null ? HorizontalAlignment.Center : DefaultAlignment;
        }

        /// <summary>
        /// One-way: nothing is written back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
