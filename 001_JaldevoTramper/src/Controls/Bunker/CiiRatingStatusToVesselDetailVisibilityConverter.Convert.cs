using System;
using System.Globalization;
using System.Windows;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public partial class CiiRatingStatusToVesselDetailVisibilityConverter
    {
        /// <summary>
        /// Visible when the rating asks to link the vessel; <see cref="Invert" /> reverses it.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var visible = value is CiiRatingStatus status && status.HasFlag(CiiRatingStatus.VesselLinkingIsRequired);
            return visible != Invert ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
