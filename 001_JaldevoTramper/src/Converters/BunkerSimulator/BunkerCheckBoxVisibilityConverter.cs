/*
 * Multi-binding converter that is its own markup extension. Convert currently returns
 * Binding.DoNothing, and ConvertBack throws NotSupportedException.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.BunkerSimulator
{
    public partial class BunkerCheckBoxVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Every call leaves the bound property at its current value, whatever inputs arrive.
            return Binding.DoNothing;
        }

        private const int bunkerPriceTabIndex = 0;
        private const int bunkerSimulationTabIndex = 1;

        #region ConvertBack
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Markup extension
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning the instance lets XAML use the converter inline.
            return this;
        }
        #endregion
    }
}
