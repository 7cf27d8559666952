/*
 * Shows the Active template only for bunker grid cells whose row's Active is BunkerActive.Valid,
 * and Block for every other state.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.TimeCharter;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.TemplateSelector
{
    public class TimeCharterOperationBunkerTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Block { get; set; }
        public DataTemplate Active { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is EditGridCellData data)
            {
                return ((TimeCharterOperationBunkerItem)data.RowData.Row).Active != BunkerActive.Valid ? Block : Active;
            }
            // Items that are not editable grid cells fall through to the default selection.
            return base.SelectTemplate(item, container);
        }
    }
}
