/*
 * Provides a multi-value converter that can be used directly as a XAML markup extension, and only
 * converts one way.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Operation {
    public partial class InvoiceAmountRateTooltipConverter : MarkupExtension, IMultiValueConverter {
        #region メソッド
        #region IMultiValueConverter メンバ (Read Only)
        /// <summary>
        /// Converting back is not supported and always throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
        #endregion

        #region MarkupExtension メソッド
        /// <summary>
        /// Returning the instance itself lets XAML use this converter inline, without declaring it
        /// as a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
        #endregion
        #endregion
    }
}
