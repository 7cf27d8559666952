/*
 * Maps a hire SOA view item's type, and for daily items its title, to the short name shown for it.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;

namespace Jaldevo.Tramper.Converters.Balancing
{
    /// <summary>
    /// Determines hire SOA view item name
    /// </summary>
    public partial class HireSoaViewItemNameConverter : MarkupExtension, IMultiValueConverter
    {
        #region Methods
        /// <summary>
        /// Only daily items use the caller's title; the other named types get fixed labels
        /// regardless of the title.
        /// </summary>
        private static string GetHireSoaViewItemName(HireSoaViewItemType type, string title)
        {
            switch (type)
            {
                // The title is returned unchanged, including null if none was given.
                case HireSoaViewItemType.Daily:
                    return title;
                case HireSoaViewItemType.BunkerPrice:
                    return "Bpr";
                case HireSoaViewItemType.Cargo:
                    return "Inf";
                // Unlisted types get an empty string rather than null, so a bound text shows
                // blank.
                default:
                    return string.Empty;
            }
        }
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
