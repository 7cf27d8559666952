using System;
using Jaldevo.Tramper.Types;
using System.Windows.Data;
using System.Windows.Markup;
using System.Globalization;

namespace Jaldevo.Tramper.Converters.Balancing
{
    /// <summary>
    /// Gets the displayed text representation from a <see cref="BalancingType"/> value
    /// </summary>
    public partial class BalanceTypeDisplayTextConverter : MarkupExtension, IValueConverter
    {
        #region Public methods
        /// <summary>
        /// Get balance type display text
        /// </summary>
        /// <param name="type">Balance type</param>
        /// <returns>Balance type display name</returns>
        public static string GetBalanceTypeDisplayText(BalancingType? type)
        {
            // A null type gives null. Any value not listed also falls through to null rather than
            // the enum name.
            if (type is not null)
            {
                // Add a case here whenever a new BalancingType should get a visible label.
                return (BalancingType)type switch
                {
                    BalancingType.Regular => "Regular",
                    BalancingType.CeaseOfHire => "Cease of hire",
                    BalancingType.DemurrageNotes => "Demurrage notes",
                    _ => null,
                };
            }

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
