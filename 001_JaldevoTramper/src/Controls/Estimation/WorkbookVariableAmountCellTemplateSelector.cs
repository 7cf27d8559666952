using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Estimation;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Estimation {
    /// <summary>
    /// Tabled or fixed value template selector for WorkbookVariableFreight item.
    /// </summary>
    public class WorkbookVariableAmountCellTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Amount cell template.
        /// </summary>
        public DataTemplate AmountCellTemplate { get; set; }

        /// <summary>
        /// Rate cell template.
        /// </summary>
        public DataTemplate RateCellTemplate { get; set; }

        /// <summary>
        /// Selects a template based on item value.
        /// </summary>
        /// <param name="item">Target prop value.</param>
        /// <param name="container">Container.</param>
        /// <returns>Selected <see cref="DataTemplate"/>.</returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Only a grid cell whose row is a WorkbookVariableFreightViewItem gets a custom
            // template; any other item falls through to the base selector.
            if (item is GridCellData cellData &&
                cellData.Row is WorkbookVariableFreightViewItem item2)
            {
                // A tabled item shows the amount template, otherwise the rate template, so
                // toggling IsTabled needs the cell re-templated to take effect.
                return item2.IsTabled ? AmountCellTemplate : RateCellTemplate;
            }

            return base.SelectTemplate(item, container);
        }
    }
}
