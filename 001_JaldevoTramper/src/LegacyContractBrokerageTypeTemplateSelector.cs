/*
 * Chooses a grid cell's template from the commission rate type of the row behind it, using three
 * templates assigned through properties. Only an EditGridCellData whose Row is a
 * LegacyContractBrokerage is matched; any other item, row or rate type goes to the base selector.
 */
using System.Windows;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Legacy;

namespace Jaldevo.Tramper
{
    public class LegacyContractBrokerageTypeTemplateSelector : System.Windows.Controls.DataTemplateSelector
    {
        public DataTemplate UnitRate { get; set; }
        
        public DataTemplate PercentRate { get; set; }
        
        public DataTemplate Lumpsum { get; set; }
        
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is EditGridCellData cell)
            {
                if (cell.Row is LegacyContractBrokerage contract)
                {
                    switch (contract.RateType)
                    {
                        case LegacyCommissionRateType.UnitRate:
                            return UnitRate;
                        
                        case LegacyCommissionRateType.Percentage:
                            return PercentRate;
                        
                        case LegacyCommissionRateType.Lumpsum:
                            return Lumpsum;
                    }
                }
            }

            // A matching case whose template property was never set returns null rather than
            // reaching this fallback.
            return base.SelectTemplate(item, container);
        }
    }
}
