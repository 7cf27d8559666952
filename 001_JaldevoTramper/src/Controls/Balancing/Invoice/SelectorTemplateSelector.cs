/*
 * Two DevExpress grid template selectors for invoice details. The first chooses total-summary
 * templates by column field name, and the second chooses description cell templates by the type of
 * the row object. Both fall back to the base selector when nothing matches.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

public class InvoiceDetailTotalSummaryTemplateSelector : DataTemplateSelector
{
    public DataTemplate ItemTemplate { get; set; }
    public DataTemplate DescriptionTemplate { get; set; }
    public DataTemplate DebitTemplate { get; set; }
    public DataTemplate CreditTemplate { get; set; }

    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
        if (item is GridColumnData column)
        {
            // Amount maps to DebitTemplate and Vat maps to CreditTemplate; an unlisted field name,
            // or an item that is not GridColumnData, gets the base template.
            var drop = column.Column.FieldName;
            switch (drop)
            {
                case "ItemTypeName":
                    return ItemTemplate;
                case "Amount":
                    return DebitTemplate;
                case "Vat":
                    return CreditTemplate;
                case "Description":
                    return DescriptionTemplate;
            }
        }
        return base.SelectTemplate(item, container);
    }
}

/// <summary>
/// Picks the description cell template from the type of the row behind the cell.
/// </summary>
public class InvoiceDetailDescriptionCellTemplateSelector : DataTemplateSelector
{
    public DataTemplate AmountTemplate { get; set; }
    public DataTemplate VatTemplate { get; set; }

    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
        if (item is GridCellData cell)
        {
            var row = cell.Row;
            
            // A null row, a row of any other type, or an item that is not GridCellData gets the
            // base template.
            if (row is null)
                return base.SelectTemplate(item, container);

            if (row is InvoiceOutputAmountViewItem)
                return AmountTemplate;

            if (row is InvoiceOutputVatViewItem)
                return VatTemplate;
        }

        return base.SelectTemplate(item, container);
    }
}
