/*
 * Converts a VesselPerformanceViewSpeed into a two-item collection, SpeedItem1 then SpeedItem2, so
 * its speed pair can feed an ItemsSource. Any other value, including null, yields null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.ViewModel.Vessel;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Vessel
{
    public class VesselPerformanceSpeedItemsSourceConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is VesselPerformanceViewSpeed speed)
            {
                // A new collection is built on each conversion. It holds the items present when
                // the binding last updated and does not follow later replacement of SpeedItem1 or
                // SpeedItem2.
                var itmes = new ObservableCollection<VesselPerformanceViewSpeedItem>();
                itmes.Add(speed.SpeedItem1);
                itmes.Add(speed.SpeedItem2);
                return itmes;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
