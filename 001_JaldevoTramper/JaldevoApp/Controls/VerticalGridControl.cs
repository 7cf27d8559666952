using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A grid control that shows its records as columns.
    /// </summary>
    public class VerticalGridControl : GridControl
    {
        public object poiCargoQtyXml { get; set; }
    }
}
