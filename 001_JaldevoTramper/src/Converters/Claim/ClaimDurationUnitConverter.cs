/*
 * Converts an edited duration back for a two-source multi-binding. The text is turned into a
 * decimal and passed with unitType to GetSailingHours, and the result goes to the first source.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimDurationUnitConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Unit handed to GetSailingHours on every ConvertBack call.
        /// </summary>
        private TimeUnitType unitType;

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // The second source gets Binding.DoNothing, so only the first source is written.
            return new object[2]
            {
                value.ToDecimal().GetSailingHours(unitType),
                Binding.DoNothing
            };
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
