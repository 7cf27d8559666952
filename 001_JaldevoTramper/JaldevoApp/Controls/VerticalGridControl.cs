using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A grid control that shows its records as columns.
    /// </summary>
    public class VerticalGridControl : GridControl
    {
        public object poiCargoQtyXml { get; set; }
        /// <summary>
        /// The grid's first visual child; null before the grid is loaded.
        /// </summary>
        public System.Windows.Media.Visual VisualChild =>
            System.Windows.Media.VisualTreeHelper.GetChildrenCount(this) > 0 ? System.Windows.Media.VisualTreeHelper.GetChild(this, 0) as System.Windows.Media.Visual : null;
    }
}
