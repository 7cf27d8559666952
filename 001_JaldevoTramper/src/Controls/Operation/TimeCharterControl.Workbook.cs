using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class TimeCharterControl
    {
        /// <summary>
        /// A dialog position by this sheet control.
        /// </summary>
        public WindowPosition PreferredWindowPosition(WindowPositionType positionType, bool keepInsideOwner = false) =>
            new WindowPosition(this, positionType);

        /// <summary>
        /// The routing points of the sheet's selected port; empty when it has none.
        /// </summary>
        public System.Collections.Generic.IList<object> PortRouting =>
            System.Linq.Enumerable.ElementAtOrDefault(SheetVM.Sheet.PortCalls.Items, SheetVM.SelectedPortIndex)?.RoutingPoints
            ?? new System.Collections.Generic.List<object>();

        /// <summary>
        /// The port grid, whose routing point column opens the routing point list.
        /// </summary>
        public System.Windows.Media.Visual PortRoutingPointButton => PortGrid;
    }
}
