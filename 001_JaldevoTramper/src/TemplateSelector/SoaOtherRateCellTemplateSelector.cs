using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.TemplateSelector
{
    /// <summary>
    /// A template selector for grid cells that selects a template depending on the
    /// rate input mode of the row's other item.
    /// </summary>
    public class SoaOtherRateCellTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Percent { get; set; }
        public DataTemplate Division { get; set; }
        public DataTemplate Full { get; set; }


        /// <summary>
        /// Select a template according to the row's rate input mode.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is EditGridCellData gridCellData)
            {
                // Only rows that are SoaOther get a rate template; any other row, or a cell that
                // is not an edit cell, falls back to the base selector.
                if (gridCellData.Row is SoaOther soaOther)
                {
                    SoaOtherRateInputMode otherRateInputMode = soaOther.InputMode;
                    switch (otherRateInputMode)
                    {
                        case SoaOtherRateInputMode.Percent:
                            return Percent;
                        case SoaOtherRateInputMode.Division:
                            return Division;
                        case SoaOtherRateInputMode.Full:
                            return Full;
                        // An input mode outside the three known values falls through to the base
                        // selector instead of returning a template.
                        default:
                            break;
                    }
                }
            }
            return base.SelectTemplate(item, container);
        }
    }
}
