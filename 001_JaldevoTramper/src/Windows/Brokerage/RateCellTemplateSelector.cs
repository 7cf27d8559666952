using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Brokerage;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Brokerage
{
    /// <summary>
    /// Represents the template selector that can be used to select specific templates for
    /// brokerage rate cells with regards to the respective commission rate type.
    /// </summary>
    public class RateCellTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Gets or sets the brokerage rate cell template.
        /// </summary>
        public DataTemplate RateCellTemplate { get; set; }
        /// <summary>
        /// Gets or sets the percent brokerage rate cell template.
        /// </summary>
        public DataTemplate PercentRateCellTemplate { get; set; }
        /// <summary>
        /// Gets or sets the unit brokerage rate cell template.
        /// </summary>
        public DataTemplate UnitRateCellTemplate { get; set; }

        /// <summary>
        /// Return the template based on Commission <see cref="CommissionRateType"/> value.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is GridCellData cell)
            {
                // RowData can be null, so this check covers cells without a row as well as rows of
                // any other view item type.
                if (cell.RowData?.Row is TimeCharterBrokerageViewItem row)
                {
                    if (row.CommissionRateType == CommissionRateType.None)
                        return RateCellTemplate;
                    // A percent display is used only when the commission is kept apart from the
                    // rate.
                    if (row.CommissionRateType == CommissionRateType.Percent && !row.CommissionInRate)
                        return PercentRateCellTemplate;
                    // Every other case falls through to the unit template, including Percent rows
                    // where the commission is included in the rate.
                    return UnitRateCellTemplate;
                }
            }

            // Non-cell items and other row types get the default selection.
            return base.SelectTemplate(item, container);
        }
    }
}
