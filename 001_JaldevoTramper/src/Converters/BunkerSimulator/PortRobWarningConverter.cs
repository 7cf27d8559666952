/*
 * Drives a warning for cells of a DevExpress bunker simulator grid. A multi-binding supplies the
 * grid column, the row item and, optionally, the row collection. Two lookups each return a
 * quantity, or double.MaxValue as a "nothing to report" sentinel, based on the column's FieldName
 * and on whether the row is a voyage, TC-in or TC-out item. Convert turns these two results either
 * into a Visibility or into tooltip text. ProvideValue returns the converter itself, so XAML can
 * create it inline.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.TcOut;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.BunkerSimulator
{
    public class PortRobWarningConverter : MarkupExtension, IMultiValueConverter
    {
        #region IMultiValueConverter Members

        /// <summary>
        /// Expects values[0] to be the column and values[1] the row. ElementAtOrDefault returns
        /// null when only two values are bound, which only matters for TC-in rows.
        /// </summary>
        public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            GridColumn column = values[0] as GridColumn;

            if (column != null)
            {
                // Both lookups run for every column, and each returns the sentinel unless the
                // column's FieldName is one it handles, so usually at most one of them yields a
                // real quantity.
                double ownerQuantity = GetOwnerSupplyQuantity(column, values[1], values.ElementAtOrDefault(2));
                double offHireQuantity = GetOffHireQuantity(column, values[1]);

                if (targetType == typeof(Visibility))
                {
                    // Example: a voyage row in the PortOffHireQ column with a bunker type whose
                    // OffHireQuantity is 120 gives offHire 120 and owner MaxValue, so the result
                    // is Visible.
                    return ownerQuantity != double.MaxValue || offHireQuantity != double.MaxValue
                        ? Visibility.Visible
                        : Visibility.Collapsed;
                }

                // Any target type other than Visibility gets text, one line per quantity found.
                var messages = new System.Collections.Generic.List<string>();

                if (ownerQuantity != double.MaxValue)
                {
                    messages.Add(string.Format("Lowest Consumption Bunker: {0}", ownerQuantity));
                }

                if (offHireQuantity != double.MaxValue)
                {
                    messages.Add(string.Format("Lowest Consumption Bunker: {0}", offHireQuantity));
                }

                // Returning null rather than an empty string leaves the target with no content
                // when neither quantity applies.
                if (messages.Count > 0)
                {
                    return string.Join(Environment.NewLine, messages);
                }
                else
                {
                    return null;
                }
            }
            // When values[0] is not a GridColumn, DoNothing keeps the target's current value
            // instead of clearing it.
            return Binding.DoNothing;
        }

        /// <summary>
        /// Tests the row against voyage, then TC-in, then TC-out types. A row of none of these
        /// types, or a column other than the two owner columns, ends at the sentinel below.
        /// </summary>
        private double GetOwnerSupplyQuantity(GridColumn column, object row, object items)
        {
            VoyageBunkerSimulatorPortViewItem voyageItem = row as VoyageBunkerSimulatorPortViewItem;
            if (voyageItem != null)
            {
                // The ordered column applies only to an owner supply port that is not on hire. The
                // delivered column applies only to an owner delivery port that is not off hire.
                if (column.FieldName == "CpOrderedAfterSupplyO" &&
                    voyageItem.Port.IsOwnerSupplyPort && !voyageItem.Port.IsOnHire)
                {
                    return (double)voyageItem.CpOrderedQuantity;
                }

                if (column.FieldName == "CpDeliveredAfterSupplyO" &&
                    voyageItem.Port.IsOwnerDeliveryPort && !voyageItem.Port.IsOffHire)
                {
                    return (double)voyageItem.PortBorp;
                }
            }
            else
            {
                var timeCharterItem = row as TimeCharterBunkerSimulatorPortViewItem;
                if (timeCharterItem != null)
                {
                    // For TC-in rows, if the third bound value is not this exact collection type,
                    // nothing is checked and the sentinel is returned.
                    var items2 = items as ObservableCollection<TimeCharterBunkerSimulatorPortViewItem>;
                    if (items2 != null)
                    {
                        // Redelivery ports are decided here and never reach the two general checks
                        // below.
                        if (timeCharterItem.Port.IsRedelivery)
                        {
                            // Null when no row is flagged IsFirstPort. The ?. below then yields
                            // null, which is not true, so the quantity is returned.
                            var rdItem = items2.FirstOrDefault(item => item.IsFirstPort);
                            if (column.FieldName != "CpDeliveredAfterSupplyO")
                                return double.MaxValue;

                            // Example: when the first port's redelivery port is an owner supply
                            // port and this redelivery port is off hire, no warning is shown. If
                            // the port is on hire, BorpHired is returned.
                            if (rdItem?.RedeliveryPort.IsOwnerSupplyPort == true && timeCharterItem.Port.IsOffHire)
                                return double.MaxValue;

                            return (double)timeCharterItem.BorpHired;
                        }

                        if (column.FieldName == "CpOrderedAfterSupplyO" &&
                            timeCharterItem.Port.IsOwnerSupplyPort && !timeCharterItem.Port.IsOnHire)
                        {
                            return (double)timeCharterItem.TcOrderedQ;
                        }

                        if (column.FieldName == "CpDeliveredAfterSupplyO" &&
                            timeCharterItem.Port.IsOwnerDeliveryPort && !timeCharterItem.Port.IsOffHire)
                        {
                            return (double)timeCharterItem.BorpHired;
                        }
                    }
                }
                else
                {
                    var tcOutItem = row as TimeCharterOutBunkerSimulatorPortViewItem;
                    if (tcOutItem != null)
                    {
                        if (column.FieldName == "CpOrderedAfterSupplyO" &&
                            tcOutItem.Port.IsOwnerSupplyPort && !tcOutItem.Port.IsOnHire)
                        {
                            return (double)tcOutItem.TcOrderedQ;
                        }

                        if (column.FieldName == "CpDeliveredAfterSupplyO" &&
                            tcOutItem.Port.IsOwnerDeliveryPort && !tcOutItem.Port.IsOffHire)
                        {
                            return (double)tcOutItem.PortBorp;
                        }
                    }
                }
            }
            return double.MaxValue;
        }

        /// <summary>
        /// Uses the same row-type dispatch as the owner lookup. PortOffHireQ reads OffHireQuantity
        /// and CanBeSupplied reads CanBeSuppliedQuantity from the port's PortBunker entry for the
        /// row's bunker type.
        /// </summary>
        private double GetOffHireQuantity(GridColumn column, object row)
        {
            VoyageBunkerSimulatorPortViewItem voyageItem = row as VoyageBunkerSimulatorPortViewItem;
            if (voyageItem != null)
            {
                if (column.FieldName == "PortOffHireQ")
                {
                    var value = voyageItem.BunkerType;

                    // Without a bunker type there is no key to index PortBunker, so the sentinel
                    // is returned.
                    if (!value.HasValue)
                        return double.MaxValue;

                    var portBunker = voyageItem.Port.PortBunker;
                    // A port bunker entry whose quantity is null yields the sentinel.
                    double? result = portBunker[voyageItem.BunkerType.Value].OffHireQuantity;

                    return result ?? double.MaxValue;
                }
                if (column.FieldName == "CanBeSupplied")
                {
                    var value = voyageItem.BunkerType;

                    if (!value.HasValue)
                        return double.MaxValue;

                    var portBunker = voyageItem.Port.PortBunker;
                    // A null CanBeSuppliedQuantity maps to the sentinel in the same way as the
                    // off-hire quantity above.
                    double? result = portBunker[voyageItem.BunkerType.Value].CanBeSuppliedQuantity;

                    return result ?? double.MaxValue;
                }
            }
            else
            {
                //TC IN
                var timeCharterItem = row as TimeCharterBunkerSimulatorPortViewItem;
                // TC-in rows follow the same two column rules as voyage rows.
                if (timeCharterItem != null)
                {
                    if (column.FieldName == "PortOffHireQ")
                    {
                        var value = timeCharterItem.BunkerType;

                        if (!value.HasValue)
                            return double.MaxValue;

                        var portBunker = timeCharterItem.Port.PortBunker;
                        double? result = portBunker[timeCharterItem.BunkerType.Value].OffHireQuantity;

                        return result ?? double.MaxValue;
                    }
                    if (column.FieldName == "CanBeSupplied")
                    {
                        var value = timeCharterItem.BunkerType;

                        if (!value.HasValue)
                            return double.MaxValue;

                        var portBunker = timeCharterItem.Port.PortBunker;
                        double? result = portBunker[timeCharterItem.BunkerType.Value].CanBeSuppliedQuantity;

                        return result ?? double.MaxValue;
                    }
                }
                else
                {
                    var tcOutItem = row as TimeCharterOutBunkerSimulatorPortViewItem;
                    // TC-out rows follow the same two column rules as well.
                    if (tcOutItem != null)
                    {
                        if (column.FieldName == "PortOffHireQ")
                        {
                            var value = tcOutItem.BunkerType;

                            if (!value.HasValue)
                                return double.MaxValue;

                            var portBunker = tcOutItem.Port.PortBunker;
                            double? result = portBunker[tcOutItem.BunkerType.Value].OffHireQuantity;

                            return result ?? double.MaxValue;
                        }
                        if (column.FieldName == "CanBeSupplied")
                        {
                            var value = tcOutItem.BunkerType;

                            if (!value.HasValue)
                                return double.MaxValue;

                            var portBunker = tcOutItem.Port.PortBunker;
                            double? result = portBunker[tcOutItem.BunkerType.Value].CanBeSuppliedQuantity;

                            return result ?? double.MaxValue;
                        }
                    }
                }
            }
            // Reached for an unrecognised row type or for any other column.
            return double.MaxValue;
        }

        /// <summary>
        /// Throws for every call, so the converter supports only one-way bindings.
        /// </summary>
        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new ArgumentNullException();
        }

        #endregion IMultiValueConverter Members

        #region MarkupExtension Members

        /// <summary>
        /// The class has no fields, so sharing this one instance across bindings does not carry
        /// state between calls.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion MarkupExtension Members
    }
}
