/*
 * Chooses a template for a column in the third-party grid's total summary by matching the column's
 * FieldName. Only the "ItemType" and "Description" columns get their own templates. Every other
 * column, and any item that is not GridColumnData, is left to the base selector.
 */
namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using DevExpress.Xpf.Grid;
    using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
    using DevExpress.Data;

    public class InvoiceThirdPartyTotalSummaryTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ItemTemplate { get; set; }
        
        public DataTemplate DescriptionTemplate { get; set; }
        
        public DataTemplate AmountTemplate { get; set; }
        
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            GridColumnData cData = item as GridColumnData;
            if (cData != null) 
            {
                ColumnBase data = cData.Column;
                string fieldname = data.FieldName;
                // The comparison is ordinal, so the match is case-sensitive: a column named
                // "itemtype" would not match.
                bool flag1 = (String.Compare(fieldname, "ItemType", StringComparison.Ordinal) == 0);
                if (flag1) 
                {
                    return this.ItemTemplate;
                }
                bool flag2 = (String.Compare(fieldname, "Description", StringComparison.Ordinal) == 0);
                if (flag2) 
                {
                    return this.DescriptionTemplate;
                }
            }
            // The default DataTemplateSelector returns null here, so no template is chosen for
            // other columns.
            return base.SelectTemplate(item, container);
        }
    }
}
