/*
 * Multi-value markup-extension converter for whether a hire SOA hire/cp entry is editable,
 * carrying an Invert option; converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Converters.Balancing
{
    /// <summary>
    /// Determines whether a hire SOA hire/cp is editable or not
    /// </summary>
    public partial class HireSoaHireCpEditableConverter : MarkupExtension, IMultiValueConverter
    {
        #region Properties
        /// <summary>
        /// Settable as an attribute where the converter is declared in XAML, so separate instances
        /// can carry different values.
        /// </summary>
        public bool Invert { get; set; }
        #endregion

        #region IMultiValueConverter
        /// <inheritdoc/>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
        #endregion

        #region MarkupExtension
        /// <inheritdoc/>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
        #endregion

    }
}
