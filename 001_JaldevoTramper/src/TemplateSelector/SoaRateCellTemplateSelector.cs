/*
 * Picks the cell template for a DevExpress grid edit cell from the row's SoaRateInputMode, and
 * falls back to the base selector for other items, other row types or unmatched modes.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.TemplateSelector
{
    public class SoaRateCellTemplateSelector :DataTemplateSelector
    {
        public DataTemplate Percent
        {
            get; set;
        }

        public DataTemplate Division
        {
            get;set;
        }

        public DataTemplate Full
        {
            get; set;
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is EditGridCellData currItem)
            {
                // Rows that are not SoaOtherItem keep the default template, so only those rows
                // switch templates by input mode.
                if (currItem.Row is not SoaOtherItem soaRowData)
                    return base.SelectTemplate(item, container);

                var soaRateInputMode = soaRowData.SoaRateInputMode;

                // Each listed mode returns whatever template was assigned to its property, which
                // is null if that property was never set.
                return soaRateInputMode switch
                       {
                               SoaRateInputMode.Full     => Full,
                               SoaRateInputMode.Percent  => Percent,
                               SoaRateInputMode.Division => Division,
                               _                         => base.SelectTemplate(item, container)
                       };
            }

            return base.SelectTemplate(item, container);
        }
    }
}
