/*
 * Multi-value converter that looks up the actual consumption for one bunker type, expecting a
 * VesselCiiConsumption first and a BunkerType second. It only converts one way, and because
 * ProvideValue returns the instance itself, it can be written inline in XAML as a markup
 * extension.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Vessel
{
    public class VesselCiiBunkerConsumptionConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            VesselCiiConsumption cons = values.ElementAtOrDefault(0) as VesselCiiConsumption;
            
            if (cons != null && values.ElementAtOrDefault(1) is BunkerType bunkerType)
            {
                var item = cons.GetConsumption(bunkerType);
                // A bunker type with no recorded item gives null rather than 0.
                return item == null ? null : new double?(item.ConAct);
            }

            // Wrong or missing inputs leave the target value as it is.
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
