using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Balancing
{
    /// <summary>
    /// Converter to determine the forecolor of a field based on the required status and completeness of the data
    /// </summary>
    public partial class BalancingContractValidationConverter : MarkupExtension, IMultiValueConverter
    {
        #region IMultiValueConverter
        /// <inheritdoc/>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
        #endregion

        #region MarkupExtension
        /// <summary>
        /// The converter is only used from XAML, and converting back throws.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
        #endregion
    }
}
