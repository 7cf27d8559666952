/*
 * Maps each column of the invoice total summary grid to its template by matching the column's
 * FieldName. The five fields are Item, Description, UseVAT, Debit and Credit. Any other column, or
 * an item that is not a GridColumnData, goes to the base selector.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// 운임 invoice 작성 화면 그리드뷰 합계부분 템플릿 셀렉터
    /// </summary>
    public class InvoiceTotalSummaryTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// A template property left null gives null for its column and does not fall back to the
        /// base selector.
        /// </summary>
        public DataTemplate ItemTemplate { get; set; }
        public DataTemplate DescriptionTemplate { get; set; }
        public DataTemplate UseVatTemplate { get; set; }
        public DataTemplate DebitTemplate { get; set; }
        public DataTemplate CreditTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is GridColumnData column)
            {
                var fieldName = column.Column.FieldName;
                // "Item" is a plain string, unlike the other four, which come from nameof on
                // AmountItem members, so renaming a property will not update it.
                if (fieldName == "Item")
                    return ItemTemplate;

                if (fieldName == nameof(AmountItem.Description))
                    return DescriptionTemplate;

                if (fieldName == nameof(AmountItem.UseVAT))
                    return UseVatTemplate;

                if (fieldName == nameof(AmountItem.Debit))
                    return DebitTemplate;

                if (fieldName == nameof(AmountItem.Credit))
                    return CreditTemplate;
            }

            // The base WPF DataTemplateSelector returns null here, so WPF falls back to its
            // default presentation.
            return base.SelectTemplate(item, container);
        }
    }
}
