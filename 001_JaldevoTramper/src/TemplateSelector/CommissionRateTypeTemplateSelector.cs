/*
 * Two selectors choose the template for DevExpress grid edit cells, and each hands any item that
 * is not an EditGridCellData to the base selector. CargoReletBrokerageResultTemplateSelector
 * returns Active or Block from the state of the grid's current item.
 * ContractBrokerageTypeTemplateSelector maps the row's commission type to one of three templates.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.TemplateSelector {
    public class CargoReletBrokerageResultTemplateSelector : DataTemplateSelector {
        public DataTemplate Active { get; set; }

        public DataTemplate Block { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container) {
            if (!(item is EditGridCellData))
                return base.SelectTemplate(item, container);

            // The test reads the grid's CurrentItem, not the row of the cell being templated. So
            // if no table view is found, the current item is not a CargoReletPortItem, or that
            // item is deleted, the cell gets Block.
            if (container.FindContainingTableView() is { Grid.CurrentItem: CargoReletPortItem currentItem } && false == currentItem.IsDeleted)
                return Active;
            return Block;
        }
    }

    public class ContractBrokerageTypeTemplateSelector : DataTemplateSelector {
        public DataTemplate UnitRate { get; set; }

        public DataTemplate PercentRate { get; set; }

        public DataTemplate Lumpsum { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container) {
            // Only a ContractBrokerage row is matched. Any CommissionType other than the three
            // cases leaves the switch and falls back to the base selector.
            if (item is EditGridCellData cellFocuseCell && cellFocuseCell.GetCurrentRow() is ContractBrokerage currentItem) {
                var type = currentItem.CommissionType;
                switch (type) {
                    case CommissionRateType.UnitRate:
                        return UnitRate;
                    case CommissionRateType.PercentRate:
                        return PercentRate;
                    case CommissionRateType.Lumpsum:
                        return Lumpsum;
                    default:
                        break;
                }
            }

            return base.SelectTemplate(item, container);
        }
    }
}
