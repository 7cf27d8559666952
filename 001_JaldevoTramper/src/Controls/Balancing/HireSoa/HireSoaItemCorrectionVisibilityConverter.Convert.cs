/*
 * Shows or collapses an element based on a SoaCorrectionType, with IsVisible deciding and Inverse
 * passed to it; any other value leaves the target unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
  public partial class HireSoaItemCorrectionVisibilityConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
      value is SoaCorrectionType correctionType
        ? (IsVisible(correctionType, Inverse) ? Visibility.Visible : Visibility.Collapsed)
        : Binding.DoNothing;
  }
}
