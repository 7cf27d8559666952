using System;
using Jaldevo.Tramper.Types;
using System.Windows.Data;
using System.Windows.Markup;
using System.Globalization;

namespace Jaldevo.Tramper.Converters.Balancing
{
    /// <summary>
    /// Gets the displayed text representation from a <see cref="BalancingStatus"/> value
    /// </summary>
    public partial class BalancingStatusDisplayTextConverter : MarkupExtension, IValueConverter
    {
        #region Public methods
        /// <summary>
        /// Get balancing status display text
        /// </summary>
        /// <param name="status">Balancing status</param>
        /// <returns>Balancing status display text</returns>
        public static string GetBalancingStatusDisplayText(BalancingStatus? status)
        {
            if (status is not null)
            {
                // Only Final and Open have labels. Any other status, or null, gives null.
                return (BalancingStatus)status switch
                {
                    BalancingStatus.Final => "Final",
                    BalancingStatus.Open => "Open",
                    _ => null,
                };
            }

            // Null input means no label is shown.
            return null;
        }
        #endregion

        #region IValueConverter
        /// <inheritdoc/>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
        #endregion

        #region MarkupExtension
        /// <inheritdoc/>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
        #endregion
    }
}
