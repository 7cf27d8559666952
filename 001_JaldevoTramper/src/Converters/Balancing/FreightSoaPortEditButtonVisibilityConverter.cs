/*
 * One-way multi-binding converter that is its own markup extension. ConvertBack throws
 * NotSupportedException, so bindings that use it must never write back to their source.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class FreightSoaPortEditButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        #region ConvertBack
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Markup extension
        /// <summary>
        /// Returns the instance itself, so XAML can use it inline without declaring a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
        #endregion
    }
}
