/*
 * Chooses the label for an actual time field of a voyage port row, from a multi-binding of the row
 * and its collection plus a string parameter naming the field. On every path past the type checks,
 * ReallyArrivalTime yields PortDeparture and any other string yields PortArrival. Mismatched
 * inputs return null.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using Jaldevo.Tramper.Resources;
    using Jaldevo.Tramper.Types.Voyage;
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Markup;

    /// <summary>
    /// 操作实绩Label显示转换
    /// </summary>
    public class LaytimeOperationActualLabelConveter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // At least two values must be bound; a missing or non-string parameter fails the
            // pattern and gives null.
            if (values[0] is VoyagePortItem item
                && values[1] is ObservableCollection<VoyagePortItem> items
                && (parameter as string) is string type)
            {
                if ((item.VoyageNo == null))
                {
                    // item.VoyageNo is null here, so this keeps the rows whose VoyageNo is null;
                    // if none exist because the row is absent from the collection, First throws
                    // InvalidOperationException.
                    var actualItems = items.Where(x => x.VoyageNo == item.VoyageNo);
                    if (item == actualItems.First()
                        && (type == Constants.ReallyArrivalTime))
                    {
                        return Constants.PortDeparture;
                    }

                    if (item == actualItems.Last())
                    {
                        if (type == Constants.ReallyDepartureTime)
                        {
                            return Constants.PortArrival;
                        }
                    }

                    if (type == Constants.ReallyArrivalTime)
                    {
                        return Constants.PortDeparture;
                    }

                    return Constants.PortArrival;
                }

                if (type == Constants.ReallyArrivalTime)
                {
                    return Constants.PortDeparture;
                }

                return Constants.PortArrival;
            }

            return null;
        }

        public object[] ConvertBack(object values, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
