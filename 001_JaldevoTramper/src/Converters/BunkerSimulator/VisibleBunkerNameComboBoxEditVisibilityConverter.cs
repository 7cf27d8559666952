/*
 * A multi-value converter for the visibility of the bunker name combo box that returns
 * Binding.DoNothing for every input, leaving the target property unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.BunkerSimulator
{
    public partial class VisibleBunkerNameComboBoxEditVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        /// <summary>
        /// Positions of the bunker price and bunker simulation tabs, as numbers to compare with a
        /// tab index.
        /// </summary>
        private const int bunkerPriceTabIndex = 0;
        private const int bunkerSimulationTabIndex = 1;

        /// <summary>
        /// Converting back throws, so any binding using it must be one-way.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
