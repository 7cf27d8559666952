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
    }
}
