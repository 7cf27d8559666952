/*
 * Single-value converter for invoice type text that is its own markup extension. ConvertBack
 * throws, so the binding is one-way.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class InvoiceTypeDisplayTextConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Plain settable property, so it can be set as an attribute where the converter is
        /// declared in XAML.
        /// </summary>
        public bool DistinctSoaType { get; set; }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #region Markup extension 
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
        #endregion
    }
}
