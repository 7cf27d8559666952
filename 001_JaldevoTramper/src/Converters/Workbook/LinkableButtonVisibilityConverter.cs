/*
 * Decides whether the button that links a port row to its next row is visible. Voyage and cargo
 * relet rows share one rule: neither the row nor its next neighbour may be top-linked, the row
 * must not already be linked, it must not be linkable to its previous row, and it must be linkable
 * to the next one. Under that rule the button appears only on the first row of a run of linkable
 * rows. Time charter rows instead depend on idle and fixed idle rotation types in the collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public class LinkableButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var port = values[0] as VoyagePortItem;
            if (port != null)
            {
                var port1 = values[1] as ObservableCollection<VoyagePortItem>;
                if(port1 != null)
                {
                    // ElementAtOrDefault returns null outside the list, so the first row has no
                    // previous row, and the last row has no next row, which collapses its button.
                    // Example: for unlinked, non-water-logging rows A then B with the same port
                    // and rotation type, A shows the button, while B is hidden because it can link
                    // back to A.
                    var index = port1.IndexOf(port);
                    var prevPort = port1.ElementAtOrDefault(index - 1);
                    var nextPort = port1.ElementAtOrDefault(index + 1);
                    return !IsTopLinked(port, port1) && !port.IsLinked && !IsTopLinked(nextPort, port1) && !IsLinkAvailable(port, prevPort) && IsLinkAvailable(port, nextPort) ? Visibility.Visible : Visibility.Collapsed;
                }
            }
            else
            {
                var p2 = values[0] as CargoReletPortItem;
                if (p2 != null)
                {
                    var p3 = values[1] as ObservableCollection<CargoReletPortItem>;
                    if (p3 != null)
                    {
                        var index2 = p3.IndexOf(p2);
                        var p4 = p3.ElementAtOrDefault(index2 - 1);
                        var p5 = p3.ElementAtOrDefault(index2 + 1);
                        return !IsTopLinked(p2, p3) && !p2.IsLinked && !IsTopLinked(p5, p3) && !IsLinkAvailable(p2, p4) && IsLinkAvailable(p2, p5) ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
                var p6 = values[0] as TimeCharterPortItem;
                if (p6 != null)
                {
                    var p7 = values[1] as ObservableCollection<TimeCharterPortItem>;
                    if(p7 != null)
                    {
                        return IsVisibleLikableButton(p6, p7) ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }

            return Visibility.Collapsed;
        }

        /// <summary>
        /// Null-safe wrapper, because the neighbour passed in may be missing; a null item counts as
        /// not top-linked.
        /// </summary>
        private bool IsTopLinked(VoyagePortItem item, ObservableCollection<VoyagePortItem> items)
        {
            if(item != null)
            {
                return items.HasTopLink(item);
            }

            return false;
        }

        private bool IsTopLinked(CargoReletPortItem item, ObservableCollection<CargoReletPortItem> items)
        {
            if (item != null)
            {
                return items.HasTopLink(item);
            }

            return false;
        }

        /// <summary>
        /// Linking needs both rows, p1 not water logging, equal rotation types and a port on p1.
        /// Once those hold, the port ids decide, and a p2 without a port compares p1's id against
        /// null.
        /// </summary>
        private bool IsLinkAvailable(VoyagePortItem p1, VoyagePortItem p2)
        {
            if(p1 != null && p2 != null && !p1.IsWaterLogging())
            {
                var r1 = p1.GetRotationType();
                var r2 = p2.GetRotationType();
                if (r1 == r2 && p1.Port != null)
                {
                    return p1.Port.Id == p2.Port?.Id;
                }
            }

            return false;
        }

        private bool IsLinkAvailable(CargoReletPortItem p1, CargoReletPortItem p2)
        {
            if (p1 != null && p2 != null && !p1.IsWaterLogging())
            {
                var r1 = p1.GetRotationType();
                var r2 = p2.GetRotationType();
                if (r1 == r2 && p1.Port != null)
                {
                    return p1.Port.Id == p2.Port?.Id;
                }
            }

            return false;
        }

        /// <summary>
        /// For a row that is not top-linked, if IsSecondToFixedIdle holds, the button shows only
        /// when HasNextType finds Idle. If IsSecondToIdle holds, it shows only when HasNextType
        /// finds FixedIdle. Every other row returns false.
        /// </summary>
        private bool IsVisibleLikableButton(TimeCharterPortItem item, ObservableCollection<TimeCharterPortItem> items)
        {
            if (!items.HasTopLink(item))
            {
                if (items.IsSecondToFixedIdle(item))
                {
                    return items.HasNextType(PortRotationType.Idle);
                }

                if (items.IsSecondToIdle(item))
                {
                    return items.HasNextType(PortRotationType.FixedIdle);
                }
            }

            return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        
    }
}
