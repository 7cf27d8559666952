using System.Windows;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class SheetTabControl
    {
        /// <summary>
        /// The tab of the selected sheet, whose information the context menu opens; the tab strip
        /// when no tab is shown for it.
        /// </summary>
        public FrameworkElement SheetInfoButton =>
            tcTabControl.ItemContainerGenerator.ContainerFromItem(tcTabControl.SelectedItem) as FrameworkElement ?? tcTabControl;
    }
}
