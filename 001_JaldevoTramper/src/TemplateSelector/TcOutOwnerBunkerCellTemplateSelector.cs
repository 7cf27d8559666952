/*
 * Chooses between Currency and Number for grid cells whose row is a time-charter-out port supply
 * item, using that item's owner-bunker cargo conversion check. Items that are not grid cell data
 * fall back to the base selector.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.TcOut;
using Jaldevo.Tramper.Windows.TcOut;


namespace Jaldevo.Tramper.TemplateSelector
{
    public class TcOutOwnerBunkerCellTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Number { get; set; }
        public DataTemplate Currency { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is GridCellData cellData)
            {
                if (cellData.Row is TimeCharterOutPortSupplyViewItem data)
                {
                    if (data.IsOwnerBunkerCargoConversion())
                    {
                        return Currency;
                    }
                    else
                    {
                        return Number;
                    }
                }
                // Cells whose row is not a port supply item, including a null row, default to the
                // numeric template.
                return Number;
            }
            return base.SelectTemplate(item, container);
        }
    }
}
