using System;
using System.Globalization;
using System.Windows;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public partial class CiiRatingStatusToNetworkWarningVisibilityConverter
    {
        /// <summary>
        /// Visible when the rating carries a network warning; <see cref="Invert" /> reverses it.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var visible = value is CiiRatingStatus status && status.HasFlag(CiiRatingStatus.NetworkWarning);
            return visible != Invert ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
