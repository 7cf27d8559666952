using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    /// <summary>
    /// Converts balancing amount type to a corresponding text string
    /// </summary>
    public partial class BalancingAmountTypeTextConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Text to show for payable amounts
        /// </summary>
        public String PayableText { get; set; }

        /// <summary>
        /// Text to show for receivable amounts
        /// </summary>
        public string ReceivableText { get; set; }

        #region IValueConverter
        /// <summary>
        /// Payable and receivable texts are set on the converter instance in XAML. Converting back
        /// is not supported.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
        #endregion

        #region MarkupExtension
        /// <inheritdoc/>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
        #endregion
    }
}
