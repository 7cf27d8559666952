/*
 * Decides whether a port row's Edit button is visible. It reads the bound port item from values[0]
 * and, for voyage and cargo relet rows, the row's port collection from values[1]. Voyage and relet
 * rows show the button when they already have proceedings. Without proceedings, the row must not
 * be an arrival, the next port must not report IsArriveHasPassTime, and either the row is first or
 * the previous port has proceedings. Time charter rows depend only on their own flags, and
 * anything else gets Collapsed, including a voyage or relet row without its matching collection.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Converters.Workbook
{
    /// <summary>
    /// Voyage에서 Port에 Edit 버튼 활성화기준표를 참고.
    /// Edit 버튼의 Visibility Converter(참조명세/항해평가).
    /// </summary>
    public class PortEditButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// XAML에서 C# code로 넘어옴.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[0] is VoyagePortItem item)
            {
                // The collection must hold the same item type as the row; otherwise control falls
                // through to the final Collapsed.
                if (values[1] is ObservableCollection<VoyagePortItem> ports)
                {
                    if (item.PortProceedings != null)
                    {
                        // Only a Port instance is checked for monitoring; any other non-null
                        // proceedings object shows the button.
                        if (item.PortProceedings is Port port)
                        {
                            if (port.IsMonitoring())
                            {
                                return Visibility.Collapsed;
                            }

                            return Visibility.Visible;
                        }

                        return Visibility.Visible;
                    }

                    var rotationType = item.RotationType;
                    if (rotationType == PortRotationType.ARRIVE)
                    {
                        return Visibility.Collapsed;
                    }

                    // IndexOf returns -1 when the row is not in the collection; GetNextPortItem
                    // still receives that value, and the check below then collapses the row.
                    var portIndex = ports.IndexOf(item);
                    var nextPort = ports.GetNextPortItem(portIndex, false);
                    if (nextPort != null && nextPort.IsArriveHasPassTime())
                    {
                        return Visibility.Collapsed;
                    }

                    // Index 0 passes this check and -1 is collapsed; any other index needs
                    // proceedings on the previous port, so index 3 with ports[2].PortProceedings
                    // null is collapsed.
                    if (portIndex != 0 && (portIndex <= 0 || ports[portIndex - 1].PortProceedings == null))
                    {
                        return Visibility.Collapsed;
                    }

                    return Visibility.Visible;
                }
            }
            else if (values[0] is CargoReletPortItem relet)
            {
                if (values[1] is ObservableCollection<CargoReletPortItem> ports)
                {
                    // Unlike the voyage branch, relet proceedings are not checked for monitoring.
                    if (relet.PortProceedings != null)
                    {
                        return Visibility.Visible;
                    }

                    var rotationType = relet.RotationType;
                    if (rotationType == PortRotationType.ARRIVE)
                    {
                        return Visibility.Collapsed;
                    }

                    var portIndex = ports.IndexOf(relet);
                    var nextPort = ports.GetNextPortItem(portIndex, false);
                    if (nextPort != null && nextPort.IsArriveHasPassTime())
                    {
                        return Visibility.Collapsed;
                    }

                    if (portIndex != 0 && (portIndex <= 0 || ports[portIndex - 1].PortProceedings == null))
                    {
                        return Visibility.Collapsed;
                    }

                    return Visibility.Visible;
                }
            }
            else if (values[0] is TimeCharterPortItem tcIn)
            {
                // A TC-in start, cancellation start or end row never shows the button; only flags
                // equal to true count.
                if (tcIn.IsTcInStart == true
                    || tcIn.IsCancellationStart == true
                    || tcIn.IsTcInEnd == true)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
            else if (values[0] is TimeCharterOutPortItem tcOut)
            {
                // IsCp is checked first, so a row that is both CP and TC-out start stays
                // collapsed; only a non-CP start row is visible.
                if (tcOut.IsCp == true)
                {
                    return Visibility.Collapsed;
                }
                else if (tcOut.IsTcOutStart == true)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }

            return Visibility.Collapsed;
        }

        /// <summary>
        /// IMultiValueConverter.ConvertBack()
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Only one-way conversion is supported, so converting back always throws.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Markup.ProvideValue()
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
