using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Balancing
{
    /// <summary>
    /// Picks the port cell's template from the resources around the cell: "RequirePort" for a row
    /// that needs a port, "AllowNoPort" for any other.
    /// </summary>
    public class PortTemplateSelector : DataTemplateSelector
    {
        public const string RequirePortKey = "RequirePort";
        public const string AllowNoPortKey = "AllowNoPort";

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var row = item is GridColumnData cell ? cell.Row : item;
            var key = row is TimeCharterPortItem port && port.IsPortNeeded ? RequirePortKey : AllowNoPortKey;
            return (container as FrameworkElement)?.TryFindResource(key) as DataTemplate ?? base.SelectTemplate(item, container);
        }
    }
}
