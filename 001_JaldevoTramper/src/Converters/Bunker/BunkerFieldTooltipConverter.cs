/*
 * Maps a property name, passed as the converter parameter, to a fixed dotted tooltip key string,
 * and ignores the bound value. Names from the inventory view model and the estimate bunker view
 * model are checked in one chain of equality tests, and the first match wins. Unknown or missing
 * names yield null.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModels.Operation.VoyageSheet.Bunker;
using Jaldevo.Tramper.ViewModels.TimeCharter.EstimateBunkers;

namespace Jaldevo.Tramper.Converters.Bunker
{
    public class BunkerFieldTooltipConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The key depends only on ConverterParameter; a non-string parameter becomes null here
            // and ends the lookup.
            string propertyName = parameter as string;

            if (propertyName == null)
            {
                return null;
            }

            // "is nameof(...)" is an ordinal, case-sensitive string match against a compile-time
            // constant, so renaming a view model property changes which parameter text matches.
            if (propertyName is nameof(InventoryViewModel.ARO))
            {
                return "Tramper.Bunker.Parameter.ActualRemainingOil.Tooltip";
            }
            // Names from both view models can map to the same key.
            if (propertyName is nameof(InventoryViewModel.ReceivedQuantity) || propertyName is nameof(EstimateBunkerViewModel.ReceivedQuantity))
            {
                return "Tramper.Bunker.Parameter.ReceivedQuantity.Tooltip";
            }
            // The estimate model's RemainingQuantity shares the RemainingFuelOil key.
            if (propertyName is nameof(InventoryViewModel.RemainingFuelOil) || propertyName is nameof(EstimateBunkerViewModel.RemainingQuantity))
            {
                return "Tramper.Bunker.Parameter.RemainingFuelOil.Tooltip";
            }
            // The estimate model's Quantity shares the RemainingDieselOil key.
            if (propertyName is nameof(InventoryViewModel.RemainingDieselOil) || propertyName is nameof(EstimateBunkerViewModel.Quantity))
            {
                return "Tramper.Bunker.Parameter.RemainingDieselOil.Tooltip";
            }
            if (propertyName is nameof(InventoryViewModel.RemainingLubOil))
            {
                return "Tramper.Bunker.Parameter.RemainingLubOil.Tooltip";
            }
            if (propertyName is nameof(InventoryViewModel.STK))
            {
                return "Tramper.Bunker.Parameter.Stk.Tooltip";
            }
            if (propertyName is nameof(InventoryViewModel.USE))
            {
                return "Tramper.Bunker.Parameter.Use.Tooltip";
            }
            if (propertyName is nameof(InventoryViewModel.Supplier))
            {
                return "Tramper.Bunker.Parameter.Supplier.Tooltip";
            }
            if (propertyName is nameof(InventoryViewModel.WorkMode))
            {
                return "Tramper.Bunker.Parameter.WorkMode.Tooltip";
            }
            if (propertyName is nameof(InventoryViewModel.IsReceivingEnabled))
            {
                return "Tramper.Bunker.Parameter.IsReceivingEnabled.Tooltip";
            }
            // A plain literal, not tied to any property by nameof, so a rename elsewhere will not
            // update it.
            if (propertyName is "Currency")
            {
                return "Tramper.BunkerPrice.MenuEdit.Tooltip";
            }

            // A null result leaves the element with no tooltip.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
