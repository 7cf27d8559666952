using System.Windows;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class RoutingPointListDialog
    {
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        /// <summary>
        /// The routing point picked in the list; null when none is.
        /// </summary>
        public object SelectedRoutingPoint => gcGridControl.SelectedItem;

        /// <summary>
        /// The routing points the list shows.
        /// </summary>
        public System.Collections.IEnumerable RoutingPoints => gcGridControl.ItemsSource as System.Collections.IEnumerable;

        /// <summary>
        /// Routing points of a time-charter rotation's port, handed over as they are.
        /// </summary>
        public RoutingPointListDialog(Jaldevo.Tramper.Types.TimeCharter.TimeCharterOutPortRotationItem rotationItem, System.Collections.IEnumerable routingPoints, Jaldevo.App.Windows.WindowPosition windowPosition, bool isReadOnly = false) : this(windowPosition, isReadOnly)
        {
            this.gcGridControl.ItemsSource = routingPoints;
        }
    }
}
