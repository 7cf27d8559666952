/*
 * Chooses the cell template for detail rows of the invoice amount grid. CustomClosingFees rows
 * always get the blocked template. Other detail rows get the main or detail template, but only in
 * the FXRate and UnitPriceTo columns, depending on whether the row's MainItem already has that
 * value. Every other cell, and any item that is not a detail-row cell, gets the blocked template.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// 운임 invoice 작성 화면 그리드뷰 지급/청구 항목 셀 템플릿 셀렉터
    /// </summary>
    public class InvoiceAmountItemTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// When MainItemTemplate is left unset, every detail row that is not CustomClosingFees gets
        /// DetailItemTemplate in every column.
        /// </summary>
        public DataTemplate MainItemTemplate { get; set; }
        public DataTemplate DetailItemTemplate { get; set; }
        public DataTemplate BlockedDetailItemTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is GridCellData cell && cell.Row is AmountDetailViewItem detailItem)
            {
                // CustomClosingFees 유형의 경우 입력이 불가능하도록 한다.
                if (detailItem.ItemType == AmountDetailItemType.CustomClosingFees)
                    return BlockedDetailItemTemplate;

                if (MainItemTemplate == null)
                    return DetailItemTemplate;

                // The FXRate column is matched by a literal string, while UnitPriceTo is matched
                // by nameof; other columns skip both checks and fall to the blocked template.
                if (item is GridColumnData column)
                {
                    if (column.Column.FieldName == "FXRate")
                    {
                        // For example, a MainItem with FXRate 1.25 gives MainItemTemplate, and a
                        // null FXRate gives DetailItemTemplate.
                        if (detailItem.MainItem.FXRate.HasValue)
                            return MainItemTemplate;

                        return DetailItemTemplate;
                    }

                    if (column.Column.FieldName == nameof(AmountDetailViewItem.UnitPriceTo))
                    {
                        if (detailItem.MainItem.RateUnit != null)
                            return MainItemTemplate;

                        return DetailItemTemplate;
                    }
                }
            }

            return BlockedDetailItemTemplate;
        }
    }
}
