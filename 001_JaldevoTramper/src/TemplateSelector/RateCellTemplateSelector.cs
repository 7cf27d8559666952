/*
 * Holds three templates that can be set from markup. It adds no selection logic of its own, so the
 * base selector's choice applies.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.TemplateSelector
{
    public class RateCellTemplateSelector : DataTemplateSelector
    {
        public DataTemplate RateCellTemplate { get; set; }
        public DataTemplate PercentRateCellTemplate { get; set; }
        public DataTemplate UnitRateCellTemplate { get; set; }
    }
}
