/*
 * Selects Active for editable grid cells whose port supply row has the Off_Hire costing type, and
 * Block for every other costing type. Cells with another row type, and items that are not editable
 * cells, get the base selector's result. They do not get a default template, as the owner-bunker
 * selector gives.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.TcOut;
using Jaldevo.Tramper.Windows.TcOut;

namespace Jaldevo.Tramper.TemplateSelector
{
    internal class TimeCharterOffHireResultTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Block { get; set; }

        public DataTemplate Active { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is EditGridCellData cell)
            {
                if (cell.Row is TimeCharterOutPortSupplyViewItem data)
                {
                    if (data.TcOutCostingType != TcOutCostingType.Off_Hire)
                    {
                        return Block;
                    }
                    else
                    {
                        return Active;
                    }
                }
            }
            return base.SelectTemplate(item, container);
        }
    }
}
