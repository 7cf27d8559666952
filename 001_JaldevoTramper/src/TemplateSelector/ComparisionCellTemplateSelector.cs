/*
 * Picks a cell template from the runtime type of the cell's value. CurrencyData gets Currency and
 * a string gets Text. Anything else, including null or a number, falls to Number. Items that are
 * not grid cell data use the base selector.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Currency;


namespace Jaldevo.Tramper.TemplateSelector
{
    public class ComparisionCellTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Number { get; set; }

        public DataTemplate Text { get; set; }

        public DataTemplate Currency { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is GridCellData cell)
            {
                if (cell.Value is CurrencyData)
                {
                    return Currency;
                }
                else if (cell.Value is string)
                {
                    return Text;
                }
                return Number;
            }
            return base.SelectTemplate(item, container);
        }
    }
}
