/*
 * Scales a bound numeric value by a factor chosen from a second bound value, the unit type, and
 * reverses the scaling when the user edits. Convert stores the type in a field, and ConvertBack
 * then uses that stored type, so it depends on an earlier Convert call on the same instance.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Converters
{
    public partial class UnitValueConverter : MarkupExtension, IMultiValueConverter {
        /// <summary>
        /// Set only by Convert; ConvertBack reads it and hands it back as the second source value.
        /// </summary>
        private object type;
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {

            this.type = values[1]; // types

            double? unitPreValue = Convert(values[0]);// convert Unit
            double multiplier = GetMultiplier(type);
            double? outputValue = null;

            // A value that does not parse stays null, so the target shows empty instead of zero.
            if (unitPreValue.HasValue) {
                outputValue = unitPreValue.Value * multiplier;
            }
            
            return outputValue;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {

            double? val = Convert(value);
            // The reverse path uses a separate factor from GetMultiplierY, not the one Convert
            // used.
            double mul = GetMultiplierY(type);

            object[] objs = new object[2];
            objs[0] = val.HasValue ? (double?)(val.Value * mul) : null;
            objs[1] = this.type;
            return objs;
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
