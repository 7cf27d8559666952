using System;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Controls;

public partial class PortInfoEditButtonVisibilityConverter
{
    /// <summary>
    /// The button shows when every bound value is set and none is false.
    /// </summary>
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        return values != null && values.All(value => value != null && value != DependencyProperty.UnsetValue && !(value is false))
            ? Visibility.Visible
            : Visibility.Collapsed;
    }
}
