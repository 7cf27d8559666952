/*
 * Chooses the manual amount cell template in a DevExpress grid. Invoice rows get EditableTemplate
 * only when editing is allowed and a conversion rate is present. Other invoice cases get
 * ReadOnlyTemplate, and non-invoice items fall back to the base selector.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.OperationBalancing;
using System.Windows;

namespace Jaldevo.Tramper.Windows.OperationBalancing
{
    public class ManualAmountCellTemplateSelector : System.Windows.Controls.DataTemplateSelector
    {
        public DataTemplate ReadOnlyTemplate { get; set; }
        public DataTemplate EditableTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            GridCellData cell = item as DevExpress.Xpf.Grid.GridCellData;
            // Items that are not grid cells defer to the base selector, which returns no template
            // by default.
            if (cell == null)
                return base.SelectTemplate(item, container);

            if (!(cell.Row is OperationBalancingInvoiceViewItem invoice))
                return base.SelectTemplate(item, container);

            // Any value other than true here keeps the cell read-only.
            if (invoice.CanEditManualAmount != true)
                return ReadOnlyTemplate;

            if (invoice.IsConversionRateMissing)
                return ReadOnlyTemplate;

            return EditableTemplate;
        }
    }
}
