/*
 * A multi-value converter for the blended bunker description's visibility that returns
 * Binding.DoNothing for every input, so the bound property keeps whatever value it already has.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.BunkerSimulator
{
    public partial class BlendedBunkerDescriptionVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        /// <summary>
        /// Positions of the emission and EU tabs, as numbers to compare with a tab index.
        /// </summary>
        private const int emissionTabIndex = 2;
        private const int euTabIndex = 3;

        /// <summary>
        /// Converting back throws, so bindings must be one-way.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
