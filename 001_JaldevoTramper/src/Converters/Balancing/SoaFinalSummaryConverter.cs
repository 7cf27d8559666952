using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Converters.Balancing
{
    /// <summary>
    /// Converter to determine the visibility of perform final balancing button
    /// </summary>
    public partial class SoaFinalSummaryConverter : MarkupExtension, IMultiValueConverter
    {
        #region Properties
        /// <summary>
        /// True if reference is freight SOA
        /// </summary>
        public bool IsFreightSoa { get; set; }
        #endregion

        #region IMultiValueConverter
        /// <inheritdoc/>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
        #endregion

        #region MarkupExtension
        /// <summary>
        /// Provide created object
        /// </summary>
        /// <param name="serviceProvider">Service provider</param>
        /// <returns>Created object</returns>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
        #endregion
    }
}
