/*
 * Declares four WPF converters that double as markup extensions: two take a single value and two
 * take multiple values. Each ProvideValue returns the instance itself, so XAML can write the
 * converter inline in a binding instead of declaring it as a resource. Each ConvertBack throws
 * NotSupportedException, so the converters only carry values from source to target.
 */
namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    using System;
    using System.Windows.Data;

    public partial class FreightSoaPaymentSequenceConverter : System.Windows.Markup.MarkupExtension, IValueConverter
    {
        /// <summary>
        /// A binding that writes a value back to its source, such as a TwoWay binding, raises this
        /// exception.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    public partial class FreightSoaPaymentDetailVisibilityConverter : System.Windows.Markup.MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Set as an attribute where the extension is written in XAML, so the same class can be
        /// declared with different settings in each binding.
        /// </summary>
        public bool IsDeleteButton { set; get; }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    public partial class FreightSoaPortEditButtonVisibilityConverter : System.Windows.Markup.MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Multi-value bindings that use this converter must stay one-way, because writing back to
        /// the sources throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    public partial class FreightSoaPortDisplayTextConverter : System.Windows.Markup.MarkupExtension, IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
