/*
 * Picks the node icon for each row of a tree list: monitor rows whose sheet type is vessel calls,
 * berth calls or voyages get a fixed asset image, and every other row falls back to the grid's own
 * per-item image lookup.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using DevExpress.Xpf.Utils.Serializing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Monitor;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Monitor {
    public class MonitorTreeImageSelector2 : TreeListNodeImageSelector {
        public override ImageSource Select(TreeListRowData rowData) {
            var node = rowData.Row as MonitorVM;
            if (node != null) {
                var st = node.SheetType;
                // A null sheet type, a type outside the three cases, or a row that is not a
                // monitor view model all reach the shared fallback below.
                if (st != null) {
                    switch (st) {
                        case SheetType.VesselsCall:
                            return AssetHelper.GetImage60("loading_status_28x28.png");
                        case SheetType.BerthCalls:
                            return AssetHelper.GetImage60("Navigation_16x16.png");
                        case SheetType.Voyages:
                            return AssetHelper.GetImage60("Go_to_tasks_us_16x16.png");
                        default:
                            break;
                    }
                }
            }
            // The fallback looks the image up by row handle in the grid's items source, cast to
            // IBaseList.
            return CompositeImageSource.Create(ItemsImageSelectorHelper.GetImageSource(rowData.RowHandle.Value, rowData.View.Grid.ItemsSource as IBaseList), null, null, false, false);

        }
        
    }
}
