/*
 * A multi-binding converter that turns a bunker-type list, a column index and a port section total
 * into a rounded consumption value. It is also a markup extension that returns itself, so XAML can
 * use it inline.
 */
using System;
using System.Linq;

namespace Jaldevo.Tramper.Controls.TcOut
{
    public class BunkersToBunkerConsumptionConverter : System.Windows.Markup.MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        public object Convert(
            object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The values must arrive in this order: bunkers, index, total. For example, index "5"
            // with three bunkers makes ElementAtOrDefault return null, so the match fails and
            // Binding.DoNothing leaves the target unchanged.
            if (values[0] is System.Collections.ObjectModel.ObservableCollection<Jaldevo.Types.BunkerType?> bunkers &&
                int.TryParse(values[1].ToString(), out var index) &&
                bunkers.ElementAtOrDefault(index) is { } bunker &&
                values[2] is Types.TimeCharter.TimeCharterOutPortSectionTotalBunker totalBunker)
            {
                return totalBunker?[bunker].BunkerConsumption.RoundFuel();
            }

            return System.Windows.Data.Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter only works one way.
            throw new System.NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
