/*
 * Decides whether a weather-factor grid cell uses the Edit or Block template, based on the row
 * type in the TableView and whether that row is current. Voyage and relet port rows are editable
 * only when they have a time or date and are flagged IsCurrentToPort. Time-charter rows are
 * editable only when they sit at the index of the first row whose status is Current. Other items,
 * views or collection types fall back to the base selector.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.TemplateSelector
{
    public class WeatherFactorTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Block { get; set; }
        public DataTemplate Edit { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is EditGridCellData data)
            {
                if (data.View as TableView is TableView view)
                {
                    // 聲明、港口行
                    if (data.Row is VoyagePortItem port
                        && view.DataControl.ItemsSource is ObservableCollection<VoyagePortItem> ports)
                    {
                        // The search returns the row only if it is in ItemsSource and flagged
                        // IsCurrentToPort, so a row missing from the collection is blocked too.
                        if (port.PortTime == null || ports.FirstOrDefault(d => d.IsCurrentToPort && d == port) == null)
                        {
                            return Block;
                        }
                        else
                        {
                            return Edit;
                        }
                    }
                    else if (data.Row is CargoReletPortItem rp
                             && view.DataControl.ItemsSource is ObservableCollection<CargoReletPortItem> rps)
                    {
                        // Follows the voyage-port rule, with Date in place of PortTime.
                        if (rp.Date == null || rps.FirstOrDefault(d => d.IsCurrentToPort && d == rp) == null)
                        {
                            return Block;
                        }
                        else
                        {
                            return Edit;
                        }
                    }
                    // 計算單行
                    else if (data.Row is TimeCharterPortItem row
                             && view.DataControl.ItemsSource is ObservableCollection<TimeCharterPortItem> rows)
                    {
                        // If no row is Current, the inner IndexOf(null) gives -1, which no
                        // contained row matches, so every row gets Block.
                        return rows.IndexOf(row) == rows.IndexOf(
                                       rows.FirstOrDefault(d => d.Status == TimeCharterPortTimeStatus.Current)) ? Edit : Block;
                    }
                }
            }
            return base.SelectTemplate(item, container);
        }
    }
}
