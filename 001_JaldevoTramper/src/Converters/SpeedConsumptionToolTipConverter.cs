/*
 * Builds tooltip text for a vessel speed entry. values[0] is a VesselSpeedSet and values[1] is a
 * SpeedType, and the text reports that set's total consumption for that speed type.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Services;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters {

    public class SpeedConsumptionToolTipConverter : MarkupExtension, IMultiValueConverter {

        #region IMultiValueConverter 成员

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            var speedItem = values[0] as VesselSpeedSet;
            if (speedItem == null)
                return Binding.DoNothing;
            // A null speed type clears the tooltip with an empty string. A value of the wrong type
            // in either slot leaves the target unchanged through Binding.DoNothing.
            if (values[1] == null)
                return string.Empty;
            var speedType = values[1] as SpeedType?;
            if (speedType == null)
                return Binding.DoNothing;
            return "总油耗量: {0}!".Fmt(speedItem.GetTotalConsumption(speedType.Value).GetVolumeMassCalorieString());
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        #endregion

        #region MarkupExtension 成员

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }

        #endregion
    }
}
