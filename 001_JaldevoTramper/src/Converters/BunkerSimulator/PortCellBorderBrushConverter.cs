/*
 * Chooses the border brush for a port cell in the bunker simulator grids. One port of the route
 * gets the FHSColor2 resource and every other port keeps FHSColor3. Convert takes the cell's port
 * view item and the full item collection, then dispatches on their runtime types to one of three
 * overloads: voyage, time charter or time charter out. Each overload maps view items to port
 * items, removes duplicates with Distinct, and finds the initial and terminating ports to decide
 * whether this port is the one marked.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.TcOut;

namespace Jaldevo.Tramper.Converters.BunkerSimulator
{
    public class PortCellBorderBrushConverter : MarkupExtension, IMultiValueConverter
    {
        #region Fields

        /// <summary>
        /// This is resolved once for each converter instance, when the instance is constructed. The
        /// application must therefore already hold this resource key, or FindResource throws.
        /// </summary>
        readonly Brush defaultBrush = (Brush)App.Current.FindResource("FHSColor3");

        #endregion

        #region IMultiValueConverter

        /// <summary>
        /// values needs at least two entries: the cell's item first and the collection second. The
        /// item types are tried in the order voyage, time charter, time charter out. If none match,
        /// Binding.DoNothing leaves the target property unchanged.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            VoyageBunkerSimulatorPortViewItem voyageItem = values[0] as VoyageBunkerSimulatorPortViewItem;
            IEnumerable<VoyageBunkerSimulatorPortViewItem> voyageItems = values[1] as IEnumerable<VoyageBunkerSimulatorPortViewItem>;

            if (voyageItem != null && voyageItems != null)
                return GetPortCellBorderBrush(voyageItem, voyageItems);

            TimeCharterBunkerSimulatorPortViewItem tcTimeCharterItem = values[0] as TimeCharterBunkerSimulatorPortViewItem;
            if (tcTimeCharterItem != null)
            {
                IEnumerable<TimeCharterBunkerSimulatorPortViewItem> tcTimeCharterItems = values[1] as IEnumerable<TimeCharterBunkerSimulatorPortViewItem>;
                if (tcTimeCharterItems != null)
                    return GetPortCellBorderBrush(tcTimeCharterItem, tcTimeCharterItems);
            }

            TimeCharterOutBunkerSimulatorPortViewItem tcOutTimeCharterItem = values[0] as TimeCharterOutBunkerSimulatorPortViewItem;
            IEnumerable<TimeCharterOutBunkerSimulatorPortViewItem> tcOutTimeCharterItems = values[1] as IEnumerable<TimeCharterOutBunkerSimulatorPortViewItem>;
            if (tcOutTimeCharterItem != null && tcOutTimeCharterItems != null)
                return GetPortCellBorderBrush(tcOutTimeCharterItem, tcOutTimeCharterItems);

            return Binding.DoNothing;
        }

        #endregion

        #region Private methods

        private Brush GetPortCellBorderBrush(VoyageBunkerSimulatorPortViewItem item, IEnumerable<VoyageBunkerSimulatorPortViewItem> items)
        {
            VoyagePortItem portItem = item.GetPortItem();

            var uniqueItems = items.Select(i => i.GetPortItem()).Distinct().ToList();
            // Both lookups take the last match. With initial ports A and B followed by terminating
            // port C, only B is highlighted.
            var first = uniqueItems.LastOrDefault(i => i.IsInitialPort);
            var last = uniqueItems.LastOrDefault(i => i.IsTerminatePort);

            if (first != portItem || last == portItem)
                return defaultBrush;

            return (Brush)App.Current.FindResource("FHSColor2");
        }

        private Brush GetPortCellBorderBrush(TimeCharterBunkerSimulatorPortViewItem item, IEnumerable<TimeCharterBunkerSimulatorPortViewItem> items)
        {
            TimeCharterPortItem portItem = item.GetPortItem();

            var uniqueItems = new ObservableCollection<TimeCharterPortItem>(items.Select(i => i.GetPortItem()).Distinct());
            // First and Last throw on an empty collection, so this overload needs at least one
            // port.
            var first = uniqueItems.First();
            var last = uniqueItems.Last();
            var beforeLast = uniqueItems.LastOrDefault(i => i.IsInitialPort);
            var terminatePort = uniqueItems.LastOrDefault(i => i.IsTerminatePort);
            // If the final port is both the last initial port and the last terminating port, the
            // first port stands in for both, so no port is highlighted. With A initial, B initial
            // and C terminating, beforeLast is B and terminatePort becomes A, so B is highlighted.
            beforeLast = (beforeLast == last && beforeLast == terminatePort ? first : beforeLast);
            terminatePort = (terminatePort == last ? first : terminatePort);

            if (beforeLast == portItem && terminatePort != portItem)
                return (Brush)App.Current.FindResource("FHSColor2");

            return defaultBrush;
        }

        private Brush GetPortCellBorderBrush(TimeCharterOutBunkerSimulatorPortViewItem item, IEnumerable<TimeCharterOutBunkerSimulatorPortViewItem> items)
        {
            TimeCharterOutPortItem portItem = item.GetPortItem();

            var uniqueItems = items.Select(i => i.GetPortItem()).Distinct().ToList();
            // Here the initial port is the first flagged one, not the last as in the voyage
            // overload.
            TimeCharterOutPortItem first = uniqueItems.FirstOrDefault(i => i.IsInitialPort);
            TimeCharterOutPortItem last = uniqueItems.LastOrDefault(i => i.IsTerminatePort);

            if (first != portItem || last == portItem)
                return defaultBrush;

            return (Brush)App.Current.FindResource("FHSColor2");
        }

        /// <summary>
        /// The binding is one-way only.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region MarkupExtension members

        /// <summary>
        /// Returning the instance lets XAML use the converter inline as a markup extension.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion
    }
}
