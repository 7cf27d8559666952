/*
 * Makes a distance cell editable only when its row has a previous port in the grid's own
 * ItemsSource. Voyage, cargo relet and time charter port rows are each checked against an
 * ObservableCollection of their own type. Any other case goes to the base selector.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.TemplateSelector {
    public class DistanceTemplateSelector : DataTemplateSelector {
        public DataTemplate Block { get; set; }

        public DataTemplate Edit { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container) {
            // ItemsSource is reached through a TableView's Grid, so cells shown in other view
            // types skip every branch.
            if (item is EditGridCellData cellFocuseCell && cellFocuseCell.View is TableView tableView) {
                if (cellFocuseCell.GetCurrentRow() is VoyagePortItem currentRecord && tableView.Grid.ItemsSource is ObservableCollection<VoyagePortItem> source) {
                    // A row with no PortType is blocked. So is one for which GetPreviousPort
                    // returns null, such as the first port in the list.
                    if (currentRecord.PortType == null || source.GetPreviousPort(currentRecord) == null)
                        return Block;
                    return Edit;
                }

                if (cellFocuseCell.GetCurrentRow() is CargoReletPortItem cargoReletPortItem && tableView.Grid.ItemsSource is ObservableCollection<CargoReletPortItem> sourceRelet) {
                    if (cargoReletPortItem.PortType == null || sourceRelet.GetPreviousPort(cargoReletPortItem) == null)
                        return Block;
                    return Edit;
                }

                if (cellFocuseCell.GetCurrentRow() is TimeCharterPortItem portItem && tableView.Grid.ItemsSource is ObservableCollection<TimeCharterPortItem> portSource) {
                    // Time charter rows skip the PortType test. They get Edit only when the port
                    // GetPreviousPort returns is itself an element of portSource.
                    if (portSource.Contains(portSource.GetPreviousPort(portItem)))
                        return Edit;
                    return Block;
                }
            }

            return base.SelectTemplate(item, container);
        }
    }
}
