/*
 * Acts as a XAML markup extension and multi-value converter: ProvideValue returns this same
 * instance so it can be used inline in a binding, and converting back throws
 * NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls;

public partial class PortInfoEditButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
{
    #region << IMultiValueConverter >>

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;

    }
    #endregion
}
