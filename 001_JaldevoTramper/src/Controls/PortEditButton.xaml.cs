/*
 * A DevExpress button for an IPort editor. Clicking it shows port details for a Port or a
 * coordinate dialog for a Coordinate. Any other value opens a popup menu offering port search or
 * coordinate entry. A confirmed dialog result is reported through PortSelected as old and new
 * values; the button itself never assigns Port.
 */
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// PortEditButton.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PortEditButton : ButtonInfo
    {
        /// <summary>
        /// The registered property name comes from a string table lookup rather than a literal.
        /// </summary>
        public static readonly DependencyProperty PortProperty =
            DependencyProperty.Register(StringTable2.StringResolver(255564), typeof(IPort), typeof(PortEditButton), new PropertyMetadata(null));

        /// <summary>
        /// Raised only when a search or coordinate dialog is confirmed; subscribers must apply the
        /// new value themselves.
        /// </summary>
        public event EditValueChangedEventHandler PortSelected;

        /// <summary>
        /// 항구
        /// </summary>
        public IPort Port
        {
            get { return (IPort)GetValue(PortProperty); }
            set { SetValue(PortProperty, value); }
        }

        public PortEditButton()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The search dialog is owned by the main window, and its event reports null as the old
        /// value.
        /// </summary>
        private void MiFindPort_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new FindPortDialog();
            dialog.SetOwnerKeepingPosition(Windows.WindowExt.GetMainWindow(this));
            if (dialog.ShowDialog() == true)
            {
                // Without subscribers a confirmed selection is dropped.
                if (PortSelected == null) return;

                PortSelected(this, new EditValueChangedEventArgs(null, dialog.SelectedPort));
            }
        }

        private void MiCoordinate_Click(object sender, RoutedEventArgs e)
        {
            ShowCoordinateDialog(null);
        }

        private void ButtonInfo_Click(object sender, RoutedEventArgs e)
        {
            // Port is tested before Coordinate; a null Port or any other IPort type reaches the
            // popup menu branch.
            if (Port is Port port && port != null)
            {
                ShowPortInfoDialog(port);
            }
            else if (Port is Coordinate coordinate && coordinate != null)
            {
                ShowCoordinateDialog(coordinate);
            }
            else
            {
                ((DevExpress.Xpf.Bars.PopupMenu)Resources["PortEditPopupMenu"]).IsOpen = true;
            }
        }

        /// <summary>
        /// Informational only: the dialog result is not checked and no event is raised.
        /// </summary>
        private void ShowPortInfoDialog(Port port)
        {
            var position = Windows.WindowExt.GetMainWindow(this).TopCenter(WindowStartupLocation.CenterOwner);
            var dialog = new PortInfoDialog();
            dialog.SetOwnerKeepingPosition((Window)position);
            dialog.SetInitialPortInfo(port);
            dialog.ShowDialog();
        }

        private void ShowCoordinateDialog(Coordinate coordinate)
        {
            // A null coordinate, coming from the menu, opens the dialog empty.
            var dialog = new CoordinateDialog(coordinate);

            var position = Windows.WindowExt.GetMainWindow(this).TopCenter(WindowPositionType.None,20);
            // The dialog is positioned from the main window's top centre instead of being given an
            // owner.
            position.Reposition(dialog);
            if (dialog.ShowDialog() == true)
            {
                if (PortSelected == null) return;

                // The old value is the coordinate that was edited, or null when opened from the
                // menu.
                PortSelected(this, new EditValueChangedEventArgs(coordinate, dialog.Coordinate));
            }
        }
    }
}
