/*
 * Picks the template for grid total-summary cells: the two currency-amount total columns get
 * AmountTemplate, and every other item falls back to the base selector.
 */
using DevExpress.Xpf.Grid;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Settlement {
    public class InvoiceSettlementTotalSummaryTemplateSelector : DataTemplateSelector {

        public DataTemplate ItemTemplate { get; set; }
        public DataTemplate AmountTemplate { get; set; }
        public override DataTemplate SelectTemplate(object item, DependencyObject container) {
            // Items that are not GridColumnData become null here and skip straight to the base
            // selection.
            GridColumnData columnData = item as GridColumnData;
            if (columnData != null) {

                string columnName = columnData.Column.FieldName;

                // Field names are matched exactly and case-sensitively, so a renamed column
                // silently loses AmountTemplate.
                if (columnName == "AmountCurrency1Total")
                    return AmountTemplate;

                if (columnName == "AmountCurrency2Total")
                    return AmountTemplate;
            }

            return base.SelectTemplate(item, container);
        }
    }
}
